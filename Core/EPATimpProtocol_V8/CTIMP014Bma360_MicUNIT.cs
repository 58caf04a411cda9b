/*
 * Holds one sub-block's settings (three text fields, five byte fields, an ID and two labels) in a
 * private struct, and exposes each through a property whose setter clamps, validates, stores and
 * then raises PropertyChanged. The EPA methods turn the same state into text: a config line and a
 * macro string that carry only the bridge-enable byte, a payload length summed from the fixed
 * per-field widths, and a fixed-width command payload that SetEPACommandPayload parses back in the
 * same field order. Construction runs SetDefaultValues. The copy constructor then replays another
 * instance's values through the setters, so copied values pass the same clamps and checks.
 * SetSendNotification can silence all change events.
 */
using PelreTix;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Runtime.InteropServices;

namespace EPATimpProtocol_V8
{    
    // CTimp014Bma360_MicUNIT Class     

    public class CTIMP014Bma360_MicUNIT : INotifyPropertyChanged
	{

		// *********************************************** 
		// *********************************************** 
		// Declaration of struct that holds all the variables associated with the whole class
		#pragma warning disable 169, 414
		[StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto, Pack = 1)] 
		private struct STIMP014Bma360_MicUNIT 
		{			
            /// <summary>
            /// With Sequential layout and Pack = 1, fields keep this declared order with no padding
            /// when marshaled. The string fields start as null until the constructor assigns them.
            /// Because the class holds this struct in a field rather than a property, assignments
            /// such as _TIMP014Bma360_MicUNIT.ID = x change the stored copy in place.
            /// </summary>
            public string TIMP014Bma360_MicUNIT_UNIT_MODEL;
            public string TIMP014Bma360_MicUNIT_UNIT_SN;
            public string TIMP014Bma360_MicUNIT_UNIT_PCB_NUMBER;
            public byte TIMP014Bma360_MicUNIT_UNIT_SWITCH;
            public byte TIMP014Bma360_MicUNIT_UNIT_POE_SWITCH_ERROR;
            public byte TIMP014Bma360_MicUNIT_UNIT_POE_INJECTOR_ERROR;
            public byte TIMP014Bma360_MicUNIT_UNIT_POE_INJECTOR_POWER;
            public byte TIMP014Bma360_MicUNIT_UNIT_BRIDGE_ENABLE;
			/// <summary>
			/// ID, RmrLabel and RmrType are neither written by GetEPACommandPayload nor read by
			/// SetEPACommandPayload. ID reaches the outside only through the config and group
			/// strings, and the two labels only through their properties and Equals.
			/// </summary>
			public uint ID;
			public string RmrLabel;
			public string RmrType;
		}
		#pragma warning restore 169, 414
		// Declaration of struct that holds all the variables associated with the whole class
		// *********************************************** 
		// *********************************************** 
		private STIMP014Bma360_MicUNIT _TIMP014Bma360_MicUNIT;

		// Unknown Attribute and Node Tracker
		protected List<System.Xml.Linq.XElement> _UnknownNodes = new List<System.Xml.Linq.XElement>();
		protected List<System.Xml.Linq.XAttribute> _UnknownAttributes = new List<System.Xml.Linq.XAttribute>();

		// Notification Mechanism
		protected bool _SendNotification = true;

		// **********************
		// Constructor: Empty
		public CTIMP014Bma360_MicUNIT()
		{
			// The strings are set on the struct directly, so they are never null before
			// SetDefaultValues runs. The later assignments of "" then compare equal to the current
			// value, take the setters' early exit and store nothing; they only raise
			// notifications.
			_TIMP014Bma360_MicUNIT.TIMP014Bma360_MicUNIT_UNIT_MODEL = string.Empty;
			_TIMP014Bma360_MicUNIT.TIMP014Bma360_MicUNIT_UNIT_SN = string.Empty;
			_TIMP014Bma360_MicUNIT.TIMP014Bma360_MicUNIT_UNIT_PCB_NUMBER = string.Empty;
    		_TIMP014Bma360_MicUNIT.RmrLabel = string.Empty;
			_TIMP014Bma360_MicUNIT.RmrType = string.Empty;
			// This calls the public setters. Because the method is virtual, an override in a
			// derived class runs here, before that derived class's own constructor body has
			// executed.
			SetDefaultValues();			
		}	
      
		// **********************
		// Constructor: Copy Constructor
		public CTIMP014Bma360_MicUNIT(CTIMP014Bma360_MicUNIT timp014bma360_micunit) : this()
		{
			// this() runs first, so all defaults are in place. Then each property of the source is
			// copied through its setter, which applies the clamps and checks again. A null
			// argument throws NullReferenceException on the first property read inside SetValues.
			SetValues(timp014bma360_micunit);
		}

		// ********************** 
		// Destructor
		~CTIMP014Bma360_MicUNIT()	
		{
			// Nothing to Destruct
		}
		
        
		// **********************
		// Accessors

		// **********************
		private const string _ConstTIMP014Bma360_MicUNIT_UNIT_MODEL = "TIMP014Bma360_MicUNIT_UNIT_MODEL";
        /// <summary>
        /// Parameter numbers 1 to 8 give each field's position. This is the order
        /// GetEPACommandPayload writes and SetEPACommandPayload reads, and the same numbers are the
        /// cases tested in GetEPAMacroString.
        /// </summary>
        private const uint _ConstTIMP014Bma360_MicUNIT_UNIT_MODEL_ParameterNumber = 1;
        /// <summary>
        /// 32 is both the length limit in IsValidTIMP014Bma360_MicUNIT_UNIT_MODEL and the fixed
        /// width of this field's slot in the command payload. Changing one without the other would
        /// shift every later offset.
        /// </summary>
        private const uint _ConstTIMP014Bma360_MicUNIT_UNIT_MODEL_MaxParameterSize = 32; // Max string length
        public string TIMP014Bma360_MicUNIT_UNIT_MODEL
		{
			// **********************
			get
			{
				return _TIMP014Bma360_MicUNIT.TIMP014Bma360_MicUNIT_UNIT_MODEL;
			}

			// **********************
			set
			{                
				// If the value equals the current one, nothing is stored but the notification
				// below still fires. A null value, or one longer than 32 characters, fails
				// validation and is dropped without an error, so the old text stays.
				if (value != _TIMP014Bma360_MicUNIT.TIMP014Bma360_MicUNIT_UNIT_MODEL)
				{					
                    string localTIMP014Bma360_MicUNIT_UNIT_MODEL = value;                    
					if(IsValidTIMP014Bma360_MicUNIT_UNIT_MODEL(localTIMP014Bma360_MicUNIT_UNIT_MODEL))
					{
						_TIMP014Bma360_MicUNIT.TIMP014Bma360_MicUNIT_UNIT_MODEL = localTIMP014Bma360_MicUNIT_UNIT_MODEL;
					}					
				}				
				// The event is raised whether the value was stored, unchanged or rejected. A
				// listener therefore cannot tell an accepted change from a rejected one by the
				// event alone and should read the property back.
				if (_SendNotification) {OnPropertyChanged("TIMP014Bma360_MicUNIT_UNIT_MODEL");}
			}
		}
        /// <summary>
        /// These static accessors expose the per-field constants without needing an instance.
        /// GetEPAPayloadLength, GetEPACommandPayload and SetEPACommandPayload use them to size and
        /// step through the payload slots.
        /// </summary>
        public static uint TIMP014Bma360_MicUNIT_UNIT_MODEL_ParameterNumber 
        {
            get {return _ConstTIMP014Bma360_MicUNIT_UNIT_MODEL_ParameterNumber;}
        }
        public static uint TIMP014Bma360_MicUNIT_UNIT_MODEL_MaxParameterSize 
        {
            get {return _ConstTIMP014Bma360_MicUNIT_UNIT_MODEL_MaxParameterSize;}
        }       
        public static uint TIMP014Bma360_MicUNIT_UNIT_MODEL_PropertyID 
        {
            get {return 3754;}
        }	
		// **********************
		private const string _ConstTIMP014Bma360_MicUNIT_UNIT_SN = "TIMP014Bma360_MicUNIT_UNIT_SN";
        private const uint _ConstTIMP014Bma360_MicUNIT_UNIT_SN_ParameterNumber = 2;
        private const uint _ConstTIMP014Bma360_MicUNIT_UNIT_SN_MaxParameterSize = 32; // Max string length
        public string TIMP014Bma360_MicUNIT_UNIT_SN
		{
			// **********************
			get
			{
				return _TIMP014Bma360_MicUNIT.TIMP014Bma360_MicUNIT_UNIT_SN;
			}

			// **********************
			set
			{                
				// The same accept-or-drop rule applies as for the model text: null or more than 32
				// characters is ignored, and the event still fires.
				if (value != _TIMP014Bma360_MicUNIT.TIMP014Bma360_MicUNIT_UNIT_SN)
				{					
                    string localTIMP014Bma360_MicUNIT_UNIT_SN = value;                    
					if(IsValidTIMP014Bma360_MicUNIT_UNIT_SN(localTIMP014Bma360_MicUNIT_UNIT_SN))
					{
						_TIMP014Bma360_MicUNIT.TIMP014Bma360_MicUNIT_UNIT_SN = localTIMP014Bma360_MicUNIT_UNIT_SN;
					}					
				}				
				if (_SendNotification) {OnPropertyChanged("TIMP014Bma360_MicUNIT_UNIT_SN");}
			}
		}
        public static uint TIMP014Bma360_MicUNIT_UNIT_SN_ParameterNumber 
        {
            get {return _ConstTIMP014Bma360_MicUNIT_UNIT_SN_ParameterNumber;}
        }
        public static uint TIMP014Bma360_MicUNIT_UNIT_SN_MaxParameterSize 
        {
            get {return _ConstTIMP014Bma360_MicUNIT_UNIT_SN_MaxParameterSize;}
        }       
        public static uint TIMP014Bma360_MicUNIT_UNIT_SN_PropertyID 
        {
            get {return 3755;}
        }	
		// **********************
		private const string _ConstTIMP014Bma360_MicUNIT_UNIT_PCB_NUMBER = "TIMP014Bma360_MicUNIT_UNIT_PCB_NUMBER";
        private const uint _ConstTIMP014Bma360_MicUNIT_UNIT_PCB_NUMBER_ParameterNumber = 3;
        private const uint _ConstTIMP014Bma360_MicUNIT_UNIT_PCB_NUMBER_MaxParameterSize = 32; // Max string length
        public string TIMP014Bma360_MicUNIT_UNIT_PCB_NUMBER
		{
			// **********************
			get
			{
				return _TIMP014Bma360_MicUNIT.TIMP014Bma360_MicUNIT_UNIT_PCB_NUMBER;
			}

			// **********************
			set
			{                
				// Follows the model setter. Rejected text leaves the previous PCB number in place,
				// which keeps the 32-character payload slot valid.
				if (value != _TIMP014Bma360_MicUNIT.TIMP014Bma360_MicUNIT_UNIT_PCB_NUMBER)
				{					
                    string localTIMP014Bma360_MicUNIT_UNIT_PCB_NUMBER = value;                    
					if(IsValidTIMP014Bma360_MicUNIT_UNIT_PCB_NUMBER(localTIMP014Bma360_MicUNIT_UNIT_PCB_NUMBER))
					{
						_TIMP014Bma360_MicUNIT.TIMP014Bma360_MicUNIT_UNIT_PCB_NUMBER = localTIMP014Bma360_MicUNIT_UNIT_PCB_NUMBER;
					}					
				}				
				if (_SendNotification) {OnPropertyChanged("TIMP014Bma360_MicUNIT_UNIT_PCB_NUMBER");}
			}
		}
        public static uint TIMP014Bma360_MicUNIT_UNIT_PCB_NUMBER_ParameterNumber 
        {
            get {return _ConstTIMP014Bma360_MicUNIT_UNIT_PCB_NUMBER_ParameterNumber;}
        }
        public static uint TIMP014Bma360_MicUNIT_UNIT_PCB_NUMBER_MaxParameterSize 
        {
            get {return _ConstTIMP014Bma360_MicUNIT_UNIT_PCB_NUMBER_MaxParameterSize;}
        }       
        public static uint TIMP014Bma360_MicUNIT_UNIT_PCB_NUMBER_PropertyID 
        {
            get {return 3756;}
        }	
		// **********************
		public const byte ConstTIMP014Bma360_MicUNIT_UNIT_SWITCH_Default =  0;
		public const byte ConstTIMP014Bma360_MicUNIT_UNIT_SWITCH_Min = 0;
		/// <summary>
		/// Because Max is 1, the setter turns any byte above 1 into 1 instead of rejecting it.
		/// </summary>
		public const byte ConstTIMP014Bma360_MicUNIT_UNIT_SWITCH_Max = 1;
		private const string _ConstTIMP014Bma360_MicUNIT_UNIT_SWITCH = "TIMP014Bma360_MicUNIT_UNIT_SWITCH";
        private const uint _ConstTIMP014Bma360_MicUNIT_UNIT_SWITCH_ParameterNumber = 4;
        /// <summary>
        /// Six characters is the slot width passed to C1Packet for this field when the payload is
        /// written and when it is read.
        /// </summary>
        private const uint _ConstTIMP014Bma360_MicUNIT_UNIT_SWITCH_MaxParameterSize = 6; // Max length	
        public byte TIMP014Bma360_MicUNIT_UNIT_SWITCH
		{
			// **********************
			get
			{
				return _TIMP014Bma360_MicUNIT.TIMP014Bma360_MicUNIT_UNIT_SWITCH;
			}

			// **********************
			set
			{                
				if (value != _TIMP014Bma360_MicUNIT.TIMP014Bma360_MicUNIT_UNIT_SWITCH)
				{					
					var localTIMP014Bma360_MicUNIT_UNIT_SWITCH = value;	
					// Each clamp runs only when its bound is non-zero. With Max = 1, a value of 7
					// becomes Math.Min(7, 1) = 1. Min is 0, so the lower clamp is skipped, and a
					// byte cannot be negative anyway.
					if(ConstTIMP014Bma360_MicUNIT_UNIT_SWITCH_Max > 0) {localTIMP014Bma360_MicUNIT_UNIT_SWITCH = Math.Min(localTIMP014Bma360_MicUNIT_UNIT_SWITCH,ConstTIMP014Bma360_MicUNIT_UNIT_SWITCH_Max);}
					if(ConstTIMP014Bma360_MicUNIT_UNIT_SWITCH_Min > 0) {localTIMP014Bma360_MicUNIT_UNIT_SWITCH = Math.Max(localTIMP014Bma360_MicUNIT_UNIT_SWITCH,ConstTIMP014Bma360_MicUNIT_UNIT_SWITCH_Min);}	

					// After the clamp the value always lies in 0..1, so this check passes and the
					// clamped value is stored.
					if(IsValidTIMP014Bma360_MicUNIT_UNIT_SWITCH(localTIMP014Bma360_MicUNIT_UNIT_SWITCH)) 
					{
						_TIMP014Bma360_MicUNIT.TIMP014Bma360_MicUNIT_UNIT_SWITCH = localTIMP014Bma360_MicUNIT_UNIT_SWITCH;
					}					
				}				
				if (_SendNotification) {OnPropertyChanged("TIMP014Bma360_MicUNIT_UNIT_SWITCH");}
			}
		}
        public static uint TIMP014Bma360_MicUNIT_UNIT_SWITCH_ParameterNumber 
        {
            get {return _ConstTIMP014Bma360_MicUNIT_UNIT_SWITCH_ParameterNumber;}
        }
        public static uint TIMP014Bma360_MicUNIT_UNIT_SWITCH_MaxParameterSize 
        {
            get {return _ConstTIMP014Bma360_MicUNIT_UNIT_SWITCH_MaxParameterSize;}
        }       
        public static uint TIMP014Bma360_MicUNIT_UNIT_SWITCH_PropertyID 
        {
            get {return 3757;}
        }	
		// **********************
		public const byte ConstTIMP014Bma360_MicUNIT_UNIT_POE_SWITCH_ERROR_Default =  0;
		public const byte ConstTIMP014Bma360_MicUNIT_UNIT_POE_SWITCH_ERROR_Min = 0;
		public const byte ConstTIMP014Bma360_MicUNIT_UNIT_POE_SWITCH_ERROR_Max = 1;
		private const string _ConstTIMP014Bma360_MicUNIT_UNIT_POE_SWITCH_ERROR = "TIMP014Bma360_MicUNIT_UNIT_POE_SWITCH_ERROR";
        private const uint _ConstTIMP014Bma360_MicUNIT_UNIT_POE_SWITCH_ERROR_ParameterNumber = 5;
        private const uint _ConstTIMP014Bma360_MicUNIT_UNIT_POE_SWITCH_ERROR_MaxParameterSize = 6; // Max length	
        public byte TIMP014Bma360_MicUNIT_UNIT_POE_SWITCH_ERROR
		{
			// **********************
			get
			{
				return _TIMP014Bma360_MicUNIT.TIMP014Bma360_MicUNIT_UNIT_POE_SWITCH_ERROR;
			}

			// **********************
			set
			{                
				if (value != _TIMP014Bma360_MicUNIT.TIMP014Bma360_MicUNIT_UNIT_POE_SWITCH_ERROR)
				{					
					var localTIMP014Bma360_MicUNIT_UNIT_POE_SWITCH_ERROR = value;	
					// The same clamp as UNIT_SWITCH applies, so any value above 1 is stored as 1.
					if(ConstTIMP014Bma360_MicUNIT_UNIT_POE_SWITCH_ERROR_Max > 0) {localTIMP014Bma360_MicUNIT_UNIT_POE_SWITCH_ERROR = Math.Min(localTIMP014Bma360_MicUNIT_UNIT_POE_SWITCH_ERROR,ConstTIMP014Bma360_MicUNIT_UNIT_POE_SWITCH_ERROR_Max);}
					if(ConstTIMP014Bma360_MicUNIT_UNIT_POE_SWITCH_ERROR_Min > 0) {localTIMP014Bma360_MicUNIT_UNIT_POE_SWITCH_ERROR = Math.Max(localTIMP014Bma360_MicUNIT_UNIT_POE_SWITCH_ERROR,ConstTIMP014Bma360_MicUNIT_UNIT_POE_SWITCH_ERROR_Min);}	

					if(IsValidTIMP014Bma360_MicUNIT_UNIT_POE_SWITCH_ERROR(localTIMP014Bma360_MicUNIT_UNIT_POE_SWITCH_ERROR)) 
					{
						_TIMP014Bma360_MicUNIT.TIMP014Bma360_MicUNIT_UNIT_POE_SWITCH_ERROR = localTIMP014Bma360_MicUNIT_UNIT_POE_SWITCH_ERROR;
					}					
				}				
				if (_SendNotification) {OnPropertyChanged("TIMP014Bma360_MicUNIT_UNIT_POE_SWITCH_ERROR");}
			}
		}
        public static uint TIMP014Bma360_MicUNIT_UNIT_POE_SWITCH_ERROR_ParameterNumber 
        {
            get {return _ConstTIMP014Bma360_MicUNIT_UNIT_POE_SWITCH_ERROR_ParameterNumber;}
        }
        public static uint TIMP014Bma360_MicUNIT_UNIT_POE_SWITCH_ERROR_MaxParameterSize 
        {
            get {return _ConstTIMP014Bma360_MicUNIT_UNIT_POE_SWITCH_ERROR_MaxParameterSize;}
        }       
        public static uint TIMP014Bma360_MicUNIT_UNIT_POE_SWITCH_ERROR_PropertyID 
        {
            get {return 3758;}
        }	
		// **********************
		public const byte ConstTIMP014Bma360_MicUNIT_UNIT_POE_INJECTOR_ERROR_Default =  0;
		public const byte ConstTIMP014Bma360_MicUNIT_UNIT_POE_INJECTOR_ERROR_Min = 0;
		public const byte ConstTIMP014Bma360_MicUNIT_UNIT_POE_INJECTOR_ERROR_Max = 1;
		private const string _ConstTIMP014Bma360_MicUNIT_UNIT_POE_INJECTOR_ERROR = "TIMP014Bma360_MicUNIT_UNIT_POE_INJECTOR_ERROR";
        private const uint _ConstTIMP014Bma360_MicUNIT_UNIT_POE_INJECTOR_ERROR_ParameterNumber = 6;
        private const uint _ConstTIMP014Bma360_MicUNIT_UNIT_POE_INJECTOR_ERROR_MaxParameterSize = 6; // Max length	
        public byte TIMP014Bma360_MicUNIT_UNIT_POE_INJECTOR_ERROR
		{
			// **********************
			get
			{
				return _TIMP014Bma360_MicUNIT.TIMP014Bma360_MicUNIT_UNIT_POE_INJECTOR_ERROR;
			}

			// **********************
			set
			{                
				if (value != _TIMP014Bma360_MicUNIT.TIMP014Bma360_MicUNIT_UNIT_POE_INJECTOR_ERROR)
				{					
					var localTIMP014Bma360_MicUNIT_UNIT_POE_INJECTOR_ERROR = value;	
					// The same 0..1 clamp applies here, so for example 200 is stored as 1.
					if(ConstTIMP014Bma360_MicUNIT_UNIT_POE_INJECTOR_ERROR_Max > 0) {localTIMP014Bma360_MicUNIT_UNIT_POE_INJECTOR_ERROR = Math.Min(localTIMP014Bma360_MicUNIT_UNIT_POE_INJECTOR_ERROR,ConstTIMP014Bma360_MicUNIT_UNIT_POE_INJECTOR_ERROR_Max);}
					if(ConstTIMP014Bma360_MicUNIT_UNIT_POE_INJECTOR_ERROR_Min > 0) {localTIMP014Bma360_MicUNIT_UNIT_POE_INJECTOR_ERROR = Math.Max(localTIMP014Bma360_MicUNIT_UNIT_POE_INJECTOR_ERROR,ConstTIMP014Bma360_MicUNIT_UNIT_POE_INJECTOR_ERROR_Min);}	

					if(IsValidTIMP014Bma360_MicUNIT_UNIT_POE_INJECTOR_ERROR(localTIMP014Bma360_MicUNIT_UNIT_POE_INJECTOR_ERROR)) 
					{
						_TIMP014Bma360_MicUNIT.TIMP014Bma360_MicUNIT_UNIT_POE_INJECTOR_ERROR = localTIMP014Bma360_MicUNIT_UNIT_POE_INJECTOR_ERROR;
					}					
				}				
				if (_SendNotification) {OnPropertyChanged("TIMP014Bma360_MicUNIT_UNIT_POE_INJECTOR_ERROR");}
			}
		}
        public static uint TIMP014Bma360_MicUNIT_UNIT_POE_INJECTOR_ERROR_ParameterNumber 
        {
            get {return _ConstTIMP014Bma360_MicUNIT_UNIT_POE_INJECTOR_ERROR_ParameterNumber;}
        }
        public static uint TIMP014Bma360_MicUNIT_UNIT_POE_INJECTOR_ERROR_MaxParameterSize 
        {
            get {return _ConstTIMP014Bma360_MicUNIT_UNIT_POE_INJECTOR_ERROR_MaxParameterSize;}
        }       
        public static uint TIMP014Bma360_MicUNIT_UNIT_POE_INJECTOR_ERROR_PropertyID 
        {
            get {return 3759;}
        }	
		// **********************
		public const byte ConstTIMP014Bma360_MicUNIT_UNIT_POE_INJECTOR_POWER_Default =  0;
		/// <summary>
		/// Unlike the flags, this range does not start at 0, so both clamps in the setter are
		/// active and values are pulled into 36..90 from either side.
		/// </summary>
		public const byte ConstTIMP014Bma360_MicUNIT_UNIT_POE_INJECTOR_POWER_Min = 36;
		public const byte ConstTIMP014Bma360_MicUNIT_UNIT_POE_INJECTOR_POWER_Max = 90;
		private const string _ConstTIMP014Bma360_MicUNIT_UNIT_POE_INJECTOR_POWER = "TIMP014Bma360_MicUNIT_UNIT_POE_INJECTOR_POWER";
        private const uint _ConstTIMP014Bma360_MicUNIT_UNIT_POE_INJECTOR_POWER_ParameterNumber = 7;
        private const uint _ConstTIMP014Bma360_MicUNIT_UNIT_POE_INJECTOR_POWER_MaxParameterSize = 6; // Max length	
        public byte TIMP014Bma360_MicUNIT_UNIT_POE_INJECTOR_POWER
		{
			// **********************
			get
			{
				return _TIMP014Bma360_MicUNIT.TIMP014Bma360_MicUNIT_UNIT_POE_INJECTOR_POWER;
			}

			// **********************
			set
			{                
				// The default of 0 equals the struct's initial 0. SetDefaultValues therefore takes
				// this early exit, and after construction the field stays 0, below Min, until a
				// different value is assigned.
				if (value != _TIMP014Bma360_MicUNIT.TIMP014Bma360_MicUNIT_UNIT_POE_INJECTOR_POWER)
				{					
					var localTIMP014Bma360_MicUNIT_UNIT_POE_INJECTOR_POWER = value;	
					// Example: 100 becomes Math.Min(100, 90) = 90, 10 becomes Math.Max(10, 36) =
					// 36, and 50 passes unchanged. Any clamped result lies in 36..90 and passes
					// validation.
					if(ConstTIMP014Bma360_MicUNIT_UNIT_POE_INJECTOR_POWER_Max > 0) {localTIMP014Bma360_MicUNIT_UNIT_POE_INJECTOR_POWER = Math.Min(localTIMP014Bma360_MicUNIT_UNIT_POE_INJECTOR_POWER,ConstTIMP014Bma360_MicUNIT_UNIT_POE_INJECTOR_POWER_Max);}
					if(ConstTIMP014Bma360_MicUNIT_UNIT_POE_INJECTOR_POWER_Min > 0) {localTIMP014Bma360_MicUNIT_UNIT_POE_INJECTOR_POWER = Math.Max(localTIMP014Bma360_MicUNIT_UNIT_POE_INJECTOR_POWER,ConstTIMP014Bma360_MicUNIT_UNIT_POE_INJECTOR_POWER_Min);}	

					if(IsValidTIMP014Bma360_MicUNIT_UNIT_POE_INJECTOR_POWER(localTIMP014Bma360_MicUNIT_UNIT_POE_INJECTOR_POWER)) 
					{
						_TIMP014Bma360_MicUNIT.TIMP014Bma360_MicUNIT_UNIT_POE_INJECTOR_POWER = localTIMP014Bma360_MicUNIT_UNIT_POE_INJECTOR_POWER;
					}					
				}				
				if (_SendNotification) {OnPropertyChanged("TIMP014Bma360_MicUNIT_UNIT_POE_INJECTOR_POWER");}
			}
		}
        public static uint TIMP014Bma360_MicUNIT_UNIT_POE_INJECTOR_POWER_ParameterNumber 
        {
            get {return _ConstTIMP014Bma360_MicUNIT_UNIT_POE_INJECTOR_POWER_ParameterNumber;}
        }
        public static uint TIMP014Bma360_MicUNIT_UNIT_POE_INJECTOR_POWER_MaxParameterSize 
        {
            get {return _ConstTIMP014Bma360_MicUNIT_UNIT_POE_INJECTOR_POWER_MaxParameterSize;}
        }       
        public static uint TIMP014Bma360_MicUNIT_UNIT_POE_INJECTOR_POWER_PropertyID 
        {
            get {return 3760;}
        }	
		// **********************
		public const byte ConstTIMP014Bma360_MicUNIT_UNIT_BRIDGE_ENABLE_Default =  0;
		public const byte ConstTIMP014Bma360_MicUNIT_UNIT_BRIDGE_ENABLE_Min = 0;
		public const byte ConstTIMP014Bma360_MicUNIT_UNIT_BRIDGE_ENABLE_Max = 1;
		private const string _ConstTIMP014Bma360_MicUNIT_UNIT_BRIDGE_ENABLE = "TIMP014Bma360_MicUNIT_UNIT_BRIDGE_ENABLE";
        private const uint _ConstTIMP014Bma360_MicUNIT_UNIT_BRIDGE_ENABLE_ParameterNumber = 8;
        /// <summary>
        /// This is the last numeric slot and is only three characters wide. It is the final
        /// byte-field width that GetEPAPayloadLength adds.
        /// </summary>
        private const uint _ConstTIMP014Bma360_MicUNIT_UNIT_BRIDGE_ENABLE_MaxParameterSize = 3; // Max length	
        public byte TIMP014Bma360_MicUNIT_UNIT_BRIDGE_ENABLE
		{
			// **********************
			get
			{
				return _TIMP014Bma360_MicUNIT.TIMP014Bma360_MicUNIT_UNIT_BRIDGE_ENABLE;
			}

			// **********************
			set
			{                
				if (value != _TIMP014Bma360_MicUNIT.TIMP014Bma360_MicUNIT_UNIT_BRIDGE_ENABLE)
				{					
					var localTIMP014Bma360_MicUNIT_UNIT_BRIDGE_ENABLE = value;	
					// This field is clamped to 0..1 like the other flags. It is the only field
					// copied into the config line and the macro string.
					if(ConstTIMP014Bma360_MicUNIT_UNIT_BRIDGE_ENABLE_Max > 0) {localTIMP014Bma360_MicUNIT_UNIT_BRIDGE_ENABLE = Math.Min(localTIMP014Bma360_MicUNIT_UNIT_BRIDGE_ENABLE,ConstTIMP014Bma360_MicUNIT_UNIT_BRIDGE_ENABLE_Max);}
					if(ConstTIMP014Bma360_MicUNIT_UNIT_BRIDGE_ENABLE_Min > 0) {localTIMP014Bma360_MicUNIT_UNIT_BRIDGE_ENABLE = Math.Max(localTIMP014Bma360_MicUNIT_UNIT_BRIDGE_ENABLE,ConstTIMP014Bma360_MicUNIT_UNIT_BRIDGE_ENABLE_Min);}	

					if(IsValidTIMP014Bma360_MicUNIT_UNIT_BRIDGE_ENABLE(localTIMP014Bma360_MicUNIT_UNIT_BRIDGE_ENABLE)) 
					{
						_TIMP014Bma360_MicUNIT.TIMP014Bma360_MicUNIT_UNIT_BRIDGE_ENABLE = localTIMP014Bma360_MicUNIT_UNIT_BRIDGE_ENABLE;
					}					
				}				
				if (_SendNotification) {OnPropertyChanged("TIMP014Bma360_MicUNIT_UNIT_BRIDGE_ENABLE");}
			}
		}
        public static uint TIMP014Bma360_MicUNIT_UNIT_BRIDGE_ENABLE_ParameterNumber 
        {
            get {return _ConstTIMP014Bma360_MicUNIT_UNIT_BRIDGE_ENABLE_ParameterNumber;}
        }
        public static uint TIMP014Bma360_MicUNIT_UNIT_BRIDGE_ENABLE_MaxParameterSize 
        {
            get {return _ConstTIMP014Bma360_MicUNIT_UNIT_BRIDGE_ENABLE_MaxParameterSize;}
        }       
        public static uint TIMP014Bma360_MicUNIT_UNIT_BRIDGE_ENABLE_PropertyID 
        {
            get {return 3761;}
        }	
		// **********************
    	// ID
		// **********************
		public const uint ConstID_Default =  0;
		public const uint ConstID_Min = 0;
		/// <summary>
		/// A non-zero Max turns on the upper clamp in the ID setter, so assigning uint.MaxValue
		/// (4294967295) stores 4294967040.
		/// </summary>
		public const uint ConstID_Max = 4294967040;
		private const string _ConstID = "ID";
        /// <summary>
        /// With ParameterNumber 0 and MaxParameterSize 0, ID contributes 0 to GetEPAPayloadLength
        /// and has no numbered payload slot.
        /// </summary>
        private const uint _ConstID_ParameterNumber = 0;
        private const uint _ConstID_MaxParameterSize = 0; // Max length	
        public uint ID
		{
			// **********************
			get
			{
				return _TIMP014Bma360_MicUNIT.ID;
			}
	
			// **********************
			set
			{                
				if (value != _TIMP014Bma360_MicUNIT.ID)
				{
					var localID = value;
					// Min is 0, so only the upper clamp applies. Every value that survives it then
					// passes IsValidID.
					if(ConstID_Max > 0) { localID = Math.Min(localID,ConstID_Max);}
					if(ConstID_Min > 0) { localID = Math.Max(localID,ConstID_Min);}

					if(IsValidID(localID)) 
					{
						_TIMP014Bma360_MicUNIT.ID = localID;
					}
				}
				if (_SendNotification) {OnPropertyChanged("ID");}
			}
		}
        public static uint ID_ParameterNumber 
        {
            get {return _ConstID_ParameterNumber;}
        }
        public static uint ID_MaxParameterSize 
        {
            get {return _ConstID_MaxParameterSize;}
        }               
        public static uint ID_PropertyID 
        {
            get {return 5480;}
        }    
		// **********************
		private const string _ConstRmrLabel = "RmrLabel";
        private const uint _ConstRmrLabel_ParameterNumber = 0;
        /// <summary>
        /// This is zero, while IsValidRmrLabel allows up to 255 characters. The payload methods in
        /// this class do not read this constant.
        /// </summary>
        private const uint _ConstRmrLabel_MaxParameterSize = 0; // Max string length
        public string RmrLabel
		{
			// **********************
			get
			{
				return _TIMP014Bma360_MicUNIT.RmrLabel;
			}

			// **********************
			set
			{                
				// A null label, or one longer than 255 characters, is dropped without an error;
				// the notification still fires.
				if (value != _TIMP014Bma360_MicUNIT.RmrLabel)
				{					
                    string localRmrLabel = value;                    
					if(IsValidRmrLabel(localRmrLabel))
					{
						_TIMP014Bma360_MicUNIT.RmrLabel = localRmrLabel;
					}					
				}				
				if (_SendNotification) {OnPropertyChanged("RmrLabel");}
			}
		}
        public static uint RmrLabel_ParameterNumber 
        {
            get {return _ConstRmrLabel_ParameterNumber;}
        }
        public static uint RmrLabel_MaxParameterSize 
        {
            get {return _ConstRmrLabel_MaxParameterSize;}
        }                    
        public static uint RmrLabel_PropertyID 
        {
            get {return 65538;}
        }       
		// **********************
		private const string _ConstRmrType = "RmrType";
        private const uint _ConstRmrType_ParameterNumber = 0;
        private const uint _ConstRmrType_MaxParameterSize = 0; // Max string length
        public string RmrType
		{
			// **********************
			get
			{
				return _TIMP014Bma360_MicUNIT.RmrType;
			}

			// **********************
			set
			{                
				// RmrType follows the same 255-character rule as RmrLabel, and a rejected value
				// keeps the previous text.
				if (value != _TIMP014Bma360_MicUNIT.RmrType)
				{					
                    string localRmrType = value;                    
					if(IsValidRmrType(localRmrType))
					{
						_TIMP014Bma360_MicUNIT.RmrType = localRmrType;
					}					
				}				
				if (_SendNotification) {OnPropertyChanged("RmrType");}
			}
		}
        public static uint RmrType_ParameterNumber 
        {
            get {return _ConstRmrType_ParameterNumber;}
        }
        public static uint RmrType_MaxParameterSize 
        {
            get {return _ConstRmrType_MaxParameterSize;}
        }                    
        public static uint RmrType_PropertyID 
        {
            get {return 65539;}
        }            


		// **********************
		// Methods

		// **********************
		public virtual void SetDefaultValues()
		{
			// Each assignment goes through its setter, so clamps and checks apply. With
			// notifications on, PropertyChanged fires once per property, eleven times in total,
			// even for values that did not change.
			TIMP014Bma360_MicUNIT_UNIT_MODEL = "";
			TIMP014Bma360_MicUNIT_UNIT_SN = "";
			TIMP014Bma360_MicUNIT_UNIT_PCB_NUMBER = "";
			TIMP014Bma360_MicUNIT_UNIT_SWITCH = ConstTIMP014Bma360_MicUNIT_UNIT_SWITCH_Default;
			TIMP014Bma360_MicUNIT_UNIT_POE_SWITCH_ERROR = ConstTIMP014Bma360_MicUNIT_UNIT_POE_SWITCH_ERROR_Default;
			TIMP014Bma360_MicUNIT_UNIT_POE_INJECTOR_ERROR = ConstTIMP014Bma360_MicUNIT_UNIT_POE_INJECTOR_ERROR_Default;
			TIMP014Bma360_MicUNIT_UNIT_POE_INJECTOR_POWER = ConstTIMP014Bma360_MicUNIT_UNIT_POE_INJECTOR_POWER_Default;
			TIMP014Bma360_MicUNIT_UNIT_BRIDGE_ENABLE = ConstTIMP014Bma360_MicUNIT_UNIT_BRIDGE_ENABLE_Default;
        	ID = ConstID_Default;
			RmrLabel = "";
			RmrType = "";
		}
				
		// **********************
		// Set Values
		public void SetValues(CTIMP014Bma360_MicUNIT timp014bma360_micunit)
		{		 
			// Values are copied through the setters rather than by copying the struct, so every
			// value is rechecked. Text longer than 32 characters cannot arrive here, because the
			// source's own setters would have rejected it.
			TIMP014Bma360_MicUNIT_UNIT_MODEL = timp014bma360_micunit.TIMP014Bma360_MicUNIT_UNIT_MODEL;
			TIMP014Bma360_MicUNIT_UNIT_SN = timp014bma360_micunit.TIMP014Bma360_MicUNIT_UNIT_SN;
			TIMP014Bma360_MicUNIT_UNIT_PCB_NUMBER = timp014bma360_micunit.TIMP014Bma360_MicUNIT_UNIT_PCB_NUMBER;
			TIMP014Bma360_MicUNIT_UNIT_SWITCH = timp014bma360_micunit.TIMP014Bma360_MicUNIT_UNIT_SWITCH;
			TIMP014Bma360_MicUNIT_UNIT_POE_SWITCH_ERROR = timp014bma360_micunit.TIMP014Bma360_MicUNIT_UNIT_POE_SWITCH_ERROR;
			TIMP014Bma360_MicUNIT_UNIT_POE_INJECTOR_ERROR = timp014bma360_micunit.TIMP014Bma360_MicUNIT_UNIT_POE_INJECTOR_ERROR;
			TIMP014Bma360_MicUNIT_UNIT_POE_INJECTOR_POWER = timp014bma360_micunit.TIMP014Bma360_MicUNIT_UNIT_POE_INJECTOR_POWER;
			TIMP014Bma360_MicUNIT_UNIT_BRIDGE_ENABLE = timp014bma360_micunit.TIMP014Bma360_MicUNIT_UNIT_BRIDGE_ENABLE;			
        	// ID goes through the same upper clamp as a direct assignment, although any value held
        	// by the source is already within range.
        	ID = timp014bma360_micunit.ID;		
			RmrLabel = timp014bma360_micunit.RmrLabel;
			RmrType = timp014bma360_micunit.RmrType;
		}

 		// **********************
		// Evaluate Equality
		public override bool Equals(object other)
		{
			// Compares all eleven stored fields. A null argument, or one of another type, fails
			// the is test and returns false before any cast. Strings are compared with ==, which
			// is ordinal and case-sensitive.
			return (other is CTIMP014Bma360_MicUNIT) &&
			    (_TIMP014Bma360_MicUNIT.TIMP014Bma360_MicUNIT_UNIT_MODEL == ((CTIMP014Bma360_MicUNIT) other)._TIMP014Bma360_MicUNIT.TIMP014Bma360_MicUNIT_UNIT_MODEL) && 
			    (_TIMP014Bma360_MicUNIT.TIMP014Bma360_MicUNIT_UNIT_SN == ((CTIMP014Bma360_MicUNIT) other)._TIMP014Bma360_MicUNIT.TIMP014Bma360_MicUNIT_UNIT_SN) && 
			    (_TIMP014Bma360_MicUNIT.TIMP014Bma360_MicUNIT_UNIT_PCB_NUMBER == ((CTIMP014Bma360_MicUNIT) other)._TIMP014Bma360_MicUNIT.TIMP014Bma360_MicUNIT_UNIT_PCB_NUMBER) && 
			    (_TIMP014Bma360_MicUNIT.TIMP014Bma360_MicUNIT_UNIT_SWITCH == ((CTIMP014Bma360_MicUNIT) other)._TIMP014Bma360_MicUNIT.TIMP014Bma360_MicUNIT_UNIT_SWITCH) && 
			    (_TIMP014Bma360_MicUNIT.TIMP014Bma360_MicUNIT_UNIT_POE_SWITCH_ERROR == ((CTIMP014Bma360_MicUNIT) other)._TIMP014Bma360_MicUNIT.TIMP014Bma360_MicUNIT_UNIT_POE_SWITCH_ERROR) && 
			    (_TIMP014Bma360_MicUNIT.TIMP014Bma360_MicUNIT_UNIT_POE_INJECTOR_ERROR == ((CTIMP014Bma360_MicUNIT) other)._TIMP014Bma360_MicUNIT.TIMP014Bma360_MicUNIT_UNIT_POE_INJECTOR_ERROR) && 
			    (_TIMP014Bma360_MicUNIT.TIMP014Bma360_MicUNIT_UNIT_POE_INJECTOR_POWER == ((CTIMP014Bma360_MicUNIT) other)._TIMP014Bma360_MicUNIT.TIMP014Bma360_MicUNIT_UNIT_POE_INJECTOR_POWER) && 
			    (_TIMP014Bma360_MicUNIT.TIMP014Bma360_MicUNIT_UNIT_BRIDGE_ENABLE == ((CTIMP014Bma360_MicUNIT) other)._TIMP014Bma360_MicUNIT.TIMP014Bma360_MicUNIT_UNIT_BRIDGE_ENABLE) && 			    
				(_TIMP014Bma360_MicUNIT.ID == ((CTIMP014Bma360_MicUNIT) other)._TIMP014Bma360_MicUNIT.ID) &&
				(_TIMP014Bma360_MicUNIT.RmrLabel == ((CTIMP014Bma360_MicUNIT) other)._TIMP014Bma360_MicUNIT.RmrLabel)&&
				(_TIMP014Bma360_MicUNIT.RmrType == ((CTIMP014Bma360_MicUNIT) other)._TIMP014Bma360_MicUNIT.RmrType);
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

		// **********************
		public virtual bool IsValid()
		{
			// The checks are joined with ||, so the result is true as soon as any single field
			// passes. A false result requires every field to fail its own check.
			return (IsValidTIMP014Bma360_MicUNIT_UNIT_MODEL(_TIMP014Bma360_MicUNIT.TIMP014Bma360_MicUNIT_UNIT_MODEL) || 
			        IsValidTIMP014Bma360_MicUNIT_UNIT_SN(_TIMP014Bma360_MicUNIT.TIMP014Bma360_MicUNIT_UNIT_SN) || 
			        IsValidTIMP014Bma360_MicUNIT_UNIT_PCB_NUMBER(_TIMP014Bma360_MicUNIT.TIMP014Bma360_MicUNIT_UNIT_PCB_NUMBER) || 
			        IsValidTIMP014Bma360_MicUNIT_UNIT_SWITCH(_TIMP014Bma360_MicUNIT.TIMP014Bma360_MicUNIT_UNIT_SWITCH) || 
			        IsValidTIMP014Bma360_MicUNIT_UNIT_POE_SWITCH_ERROR(_TIMP014Bma360_MicUNIT.TIMP014Bma360_MicUNIT_UNIT_POE_SWITCH_ERROR) || 
			        IsValidTIMP014Bma360_MicUNIT_UNIT_POE_INJECTOR_ERROR(_TIMP014Bma360_MicUNIT.TIMP014Bma360_MicUNIT_UNIT_POE_INJECTOR_ERROR) || 
			        IsValidTIMP014Bma360_MicUNIT_UNIT_POE_INJECTOR_POWER(_TIMP014Bma360_MicUNIT.TIMP014Bma360_MicUNIT_UNIT_POE_INJECTOR_POWER) || 
			        IsValidTIMP014Bma360_MicUNIT_UNIT_BRIDGE_ENABLE(_TIMP014Bma360_MicUNIT.TIMP014Bma360_MicUNIT_UNIT_BRIDGE_ENABLE) || 					
					IsValidID(_TIMP014Bma360_MicUNIT.ID) || 
					IsValidRmrLabel(_TIMP014Bma360_MicUNIT.RmrLabel) ||
					IsValidRmrType(_TIMP014Bma360_MicUNIT.RmrType));
		}
				
		// **********************
		// Creates the config string for this sub block
		public virtual void GetEPAConfigString(ref string configString)
		{
			// Create initial string
            string headerString = string.Format("{0},{1},",(ushort)18, ID);

			// Create configString
            GetEPAConfigString(headerString, ref configString);
		}

		// **********************
		public virtual void GetEPAConfigString(string configBeginning, ref string configString)
		{
			// Create configString
            configString += string.Format("{0}{1},{2},{3}\r\n",
				configBeginning,
				((ushort)18),
				((ushort)8),
                TIMP014Bma360_MicUNIT_UNIT_BRIDGE_ENABLE);
		}

		// **********************
		// Create the whole configString from the group info
		public virtual void GetEPAGroupConfigString(ref string configString)
		{
			// Create configString
            configString = string.Format("{0},{1}",(ushort)18, ID);
		}

		// **********************
		public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring) 
		{
			// The output is cleared first, so every request except parameter 8 of sub-block 18
			// yields an empty string rather than the caller's earlier text.
			macrostring = string.Empty;
			var headerString = string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);
		
			// Only sub-block 18 is answered, and any other number leaves the string empty. The
			// same 18 is written as the sub-block number in the config line.
			if (subBlockNumber == 18)
			{
				switch(parameterNumber)
				{
                    // Parameters 1 to 7 produce no macro text.
                    case 1:
                    case 2:
                    case 3:
                    case 4:
                    case 5:
                    case 6:
                    case 7:
                        break;
                    case 8:
                        // The result is the prefix followed by the current bridge-enable value.
                        // With prefix "X" and a value of 1 it gives "X,1"; the sub-block and
                        // parameter numbers are not included.
                        macrostring = string.Format("{0},{1}", prefix, TIMP014Bma360_MicUNIT_UNIT_BRIDGE_ENABLE);
                        break;                    
					default:
						break;
				}				
            }        
		}

		// **********************
		public virtual void GetEPAPayloadLength(ref string payloadLength)
		{			
			// Sums the fixed slot widths: 32 + 32 + 32 + 6 + 6 + 6 + 6 + 3 + 0 = 123, so
			// payloadLength becomes "123". The result depends only on constants, not on the
			// current field values.
			var configLength = TIMP014Bma360_MicUNIT_UNIT_MODEL_MaxParameterSize +
				TIMP014Bma360_MicUNIT_UNIT_SN_MaxParameterSize +
				TIMP014Bma360_MicUNIT_UNIT_PCB_NUMBER_MaxParameterSize +
				TIMP014Bma360_MicUNIT_UNIT_SWITCH_MaxParameterSize +
				TIMP014Bma360_MicUNIT_UNIT_POE_SWITCH_ERROR_MaxParameterSize +
				TIMP014Bma360_MicUNIT_UNIT_POE_INJECTOR_ERROR_MaxParameterSize +
				TIMP014Bma360_MicUNIT_UNIT_POE_INJECTOR_POWER_MaxParameterSize +
				TIMP014Bma360_MicUNIT_UNIT_BRIDGE_ENABLE_MaxParameterSize +
				ID_MaxParameterSize;
			payloadLength = string.Format("{0}", configLength);
		}

		// **********************
        public virtual void GetEPACommandPayload(ref string payload)
		{			
			// Text fields are padded with NUL to the 32-character slot that
			// SetEPACommandPayload reads back, so the later offsets stay
			// aligned on a round trip.
			payload += TIMP014Bma360_MicUNIT_UNIT_MODEL.PadRight((int)TIMP014Bma360_MicUNIT_UNIT_MODEL_MaxParameterSize, '\0');
			// Each text slot is exactly 32 characters wide, because the setters keep lengths at 32
			// or below and PadRight never truncates. For example, "AB" is written as "AB" followed
			// by 30 NULs. The payload is appended with +=, so the caller's existing text is kept
			// in front.
			payload += TIMP014Bma360_MicUNIT_UNIT_SN.PadRight((int)TIMP014Bma360_MicUNIT_UNIT_SN_MaxParameterSize, '\0');
			payload += TIMP014Bma360_MicUNIT_UNIT_PCB_NUMBER.PadRight((int)TIMP014Bma360_MicUNIT_UNIT_PCB_NUMBER_MaxParameterSize, '\0');
            // Each numeric field is passed to C1Packet with its slot width and the digit count of
            // its decimal text; for a value of 1 that count is 1. The order of these calls must
            // match the read order in SetEPACommandPayload.
            payload += C1Packet.ConvertNumberToString(TIMP014Bma360_MicUNIT_UNIT_SWITCH, TIMP014Bma360_MicUNIT_UNIT_SWITCH_MaxParameterSize, (TIMP014Bma360_MicUNIT_UNIT_SWITCH.ToString()).Length);
            payload += C1Packet.ConvertNumberToString(TIMP014Bma360_MicUNIT_UNIT_POE_SWITCH_ERROR, TIMP014Bma360_MicUNIT_UNIT_POE_SWITCH_ERROR_MaxParameterSize, (TIMP014Bma360_MicUNIT_UNIT_POE_SWITCH_ERROR.ToString()).Length);
            payload += C1Packet.ConvertNumberToString(TIMP014Bma360_MicUNIT_UNIT_POE_INJECTOR_ERROR, TIMP014Bma360_MicUNIT_UNIT_POE_INJECTOR_ERROR_MaxParameterSize, (TIMP014Bma360_MicUNIT_UNIT_POE_INJECTOR_ERROR.ToString()).Length);
            payload += C1Packet.ConvertNumberToString(TIMP014Bma360_MicUNIT_UNIT_POE_INJECTOR_POWER, TIMP014Bma360_MicUNIT_UNIT_POE_INJECTOR_POWER_MaxParameterSize, (TIMP014Bma360_MicUNIT_UNIT_POE_INJECTOR_POWER.ToString()).Length);
            payload += C1Packet.ConvertNumberToString(TIMP014Bma360_MicUNIT_UNIT_BRIDGE_ENABLE, TIMP014Bma360_MicUNIT_UNIT_BRIDGE_ENABLE_MaxParameterSize, (TIMP014Bma360_MicUNIT_UNIT_BRIDGE_ENABLE.ToString()).Length);
		}
		
		// **********************
        public virtual void SetEPACommandPayload(string payload)
		{
			// Offsets are character positions in the string. The three text slots occupy 0–31,
			// 32–63 and 64–95, so numeric parsing starts at 96. A payload shorter than the text
			// slots makes Substring throw ArgumentOutOfRangeException.
			var payloadByteOffset = 0;			
            // Trim('\0') removes NUL padding from both ends, undoing the PadRight in
            // GetEPACommandPayload. Each slot is cut to exactly 32 characters, so the result
            // always passes the setter's length check.
            TIMP014Bma360_MicUNIT_UNIT_MODEL = payload.Substring(payloadByteOffset, (int)TIMP014Bma360_MicUNIT_UNIT_MODEL_MaxParameterSize).Trim('\0');
            payloadByteOffset += (int)TIMP014Bma360_MicUNIT_UNIT_MODEL_MaxParameterSize;
            TIMP014Bma360_MicUNIT_UNIT_SN = payload.Substring(payloadByteOffset, (int)TIMP014Bma360_MicUNIT_UNIT_SN_MaxParameterSize).Trim('\0');
            payloadByteOffset += (int)TIMP014Bma360_MicUNIT_UNIT_SN_MaxParameterSize;
            TIMP014Bma360_MicUNIT_UNIT_PCB_NUMBER = payload.Substring(payloadByteOffset, (int)TIMP014Bma360_MicUNIT_UNIT_PCB_NUMBER_MaxParameterSize).Trim('\0');
            payloadByteOffset += (int)TIMP014Bma360_MicUNIT_UNIT_PCB_NUMBER_MaxParameterSize;
            // From here C1Packet advances the offset through the ref argument, one slot after
            // another in the order the payload was written. Convert.ToByte throws
            // OverflowException if the parsed number is above 255. Values within byte range then
            // pass through the setter's clamp, so a parsed 5 is stored as 1.
            TIMP014Bma360_MicUNIT_UNIT_SWITCH = System.Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref payloadByteOffset, TIMP014Bma360_MicUNIT_UNIT_SWITCH_MaxParameterSize));
            TIMP014Bma360_MicUNIT_UNIT_POE_SWITCH_ERROR = System.Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref payloadByteOffset, TIMP014Bma360_MicUNIT_UNIT_POE_SWITCH_ERROR_MaxParameterSize));
            TIMP014Bma360_MicUNIT_UNIT_POE_INJECTOR_ERROR = System.Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref payloadByteOffset, TIMP014Bma360_MicUNIT_UNIT_POE_INJECTOR_ERROR_MaxParameterSize));
            // The parsed power is clamped into 36..90 by its setter. A parsed 0 becomes 36, unless
            // the field already holds 0, in which case the early exit leaves it unchanged.
            TIMP014Bma360_MicUNIT_UNIT_POE_INJECTOR_POWER = System.Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref payloadByteOffset, TIMP014Bma360_MicUNIT_UNIT_POE_INJECTOR_POWER_MaxParameterSize));
            // ID, RmrLabel and RmrType are not read here, so they keep their current values.
            TIMP014Bma360_MicUNIT_UNIT_BRIDGE_ENABLE = System.Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref payloadByteOffset, TIMP014Bma360_MicUNIT_UNIT_BRIDGE_ENABLE_MaxParameterSize));
		}
	
		// **********************
		public virtual void SetSendNotification(bool send = true)
		{
			// Both the setters and OnPropertyChanged test this flag, so turning it off suppresses
			// every event until it is turned on again. Values are still stored while it is off.
			_SendNotification = send;
		}

		// **********************
		protected bool IsValidTIMP014Bma360_MicUNIT_UNIT_MODEL(string timp014bma360_micunit_unit_model)
		{
			bool valid = true;
            // Null and anything over 32 characters fail the check. An empty string is accepted.
            if (timp014bma360_micunit_unit_model == null || timp014bma360_micunit_unit_model.Length < 0 || timp014bma360_micunit_unit_model.Length > 32) 
			{
				valid = false; 
			}
           	return valid;
		}

		// **********************
		protected bool IsValidTIMP014Bma360_MicUNIT_UNIT_SN(string timp014bma360_micunit_unit_sn)
		{
			bool valid = true;
            // This uses the same 32-character limit as the model text, matching the serial
            // number's fixed payload slot.
            if (timp014bma360_micunit_unit_sn == null || timp014bma360_micunit_unit_sn.Length < 0 || timp014bma360_micunit_unit_sn.Length > 32) 
			{
				valid = false; 
			}
           	return valid;
		}

		// **********************
		protected bool IsValidTIMP014Bma360_MicUNIT_UNIT_PCB_NUMBER(string timp014bma360_micunit_unit_pcb_number)
		{
			bool valid = true;
            if (timp014bma360_micunit_unit_pcb_number == null || timp014bma360_micunit_unit_pcb_number.Length < 0 || timp014bma360_micunit_unit_pcb_number.Length > 32) 
			{
				valid = false; 
			}
           	return valid;
		}

		// **********************
		protected bool IsValidTIMP014Bma360_MicUNIT_UNIT_SWITCH(byte timp014bma360_micunit_unit_switch)
		{
			bool valid = true;
			// The check is the 0..1 range. The setter's clamp already keeps stored values inside
			// it, so rejection here mostly concerns direct calls such as those in IsValid.
			if((timp014bma360_micunit_unit_switch < ConstTIMP014Bma360_MicUNIT_UNIT_SWITCH_Min) || (timp014bma360_micunit_unit_switch > ConstTIMP014Bma360_MicUNIT_UNIT_SWITCH_Max))
			{
				valid = false;
			}

            else if (((timp014bma360_micunit_unit_switch % 1) != 0) && (timp014bma360_micunit_unit_switch != ConstTIMP014Bma360_MicUNIT_UNIT_SWITCH_Max))
            {
                valid = false;
            }

            return valid;
		}

		// **********************
		protected bool IsValidTIMP014Bma360_MicUNIT_UNIT_POE_SWITCH_ERROR(byte timp014bma360_micunit_unit_poe_switch_error)
		{
			bool valid = true;
			if((timp014bma360_micunit_unit_poe_switch_error < ConstTIMP014Bma360_MicUNIT_UNIT_POE_SWITCH_ERROR_Min) || (timp014bma360_micunit_unit_poe_switch_error > ConstTIMP014Bma360_MicUNIT_UNIT_POE_SWITCH_ERROR_Max))
			{
				valid = false;
			}

            else if (((timp014bma360_micunit_unit_poe_switch_error % 1) != 0) && (timp014bma360_micunit_unit_poe_switch_error != ConstTIMP014Bma360_MicUNIT_UNIT_POE_SWITCH_ERROR_Max))
            {
                valid = false;
            }

            return valid;
		}

		// **********************
		protected bool IsValidTIMP014Bma360_MicUNIT_UNIT_POE_INJECTOR_ERROR(byte timp014bma360_micunit_unit_poe_injector_error)
		{
			bool valid = true;
			if((timp014bma360_micunit_unit_poe_injector_error < ConstTIMP014Bma360_MicUNIT_UNIT_POE_INJECTOR_ERROR_Min) || (timp014bma360_micunit_unit_poe_injector_error > ConstTIMP014Bma360_MicUNIT_UNIT_POE_INJECTOR_ERROR_Max))
			{
				valid = false;
			}

            else if (((timp014bma360_micunit_unit_poe_injector_error % 1) != 0) && (timp014bma360_micunit_unit_poe_injector_error != ConstTIMP014Bma360_MicUNIT_UNIT_POE_INJECTOR_ERROR_Max))
            {
                valid = false;
            }

            return valid;
		}

		// **********************
		protected bool IsValidTIMP014Bma360_MicUNIT_UNIT_POE_INJECTOR_POWER(byte timp014bma360_micunit_unit_poe_injector_power)
		{
			bool valid = true;
			// The range is inclusive: 36 and 90 pass, while 35 and 91 fail. A stored 0 left from
			// construction fails this check.
			if((timp014bma360_micunit_unit_poe_injector_power < ConstTIMP014Bma360_MicUNIT_UNIT_POE_INJECTOR_POWER_Min) || (timp014bma360_micunit_unit_poe_injector_power > ConstTIMP014Bma360_MicUNIT_UNIT_POE_INJECTOR_POWER_Max))
			{
				valid = false;
			}

            else if (((timp014bma360_micunit_unit_poe_injector_power - ConstTIMP014Bma360_MicUNIT_UNIT_POE_INJECTOR_POWER_Min) % 1 != 0) && (timp014bma360_micunit_unit_poe_injector_power != ConstTIMP014Bma360_MicUNIT_UNIT_POE_INJECTOR_POWER_Max))
            {
                valid = false;
            }

            return valid;
		}

		// **********************
		protected bool IsValidTIMP014Bma360_MicUNIT_UNIT_BRIDGE_ENABLE(byte timp014bma360_micunit_unit_bridge_enable)
		{
			bool valid = true;
			if((timp014bma360_micunit_unit_bridge_enable < ConstTIMP014Bma360_MicUNIT_UNIT_BRIDGE_ENABLE_Min) || (timp014bma360_micunit_unit_bridge_enable > ConstTIMP014Bma360_MicUNIT_UNIT_BRIDGE_ENABLE_Max))
			{
				valid = false;
			}

            else if (((timp014bma360_micunit_unit_bridge_enable % 1) != 0) && (timp014bma360_micunit_unit_bridge_enable != ConstTIMP014Bma360_MicUNIT_UNIT_BRIDGE_ENABLE_Max))
            {
                valid = false;
            }

            return valid;
		}

		// **********************
		protected bool IsValidID(uint id)
		{
			bool valid = true;
			// ConstID_Min is 0 and id is unsigned, so only the upper bound 4294967040 can reject a
			// value.
			if((id < ConstID_Min) || (id > ConstID_Max))
			{
				valid = false;
			}
            else if (((id % 1) != 0) && (id != ConstID_Max))
            {
                valid = false;
            }
			return valid;
		}

		// **********************
		protected bool IsValidRmrLabel(string rmrlabel)
		{
			bool valid = true;
            // This has the same form as the 32-character text checks, but with 255 as the limit.
            if (rmrlabel == null || rmrlabel.Length < 0 || rmrlabel.Length > 255) 
			{
				valid = false; 
			}
           	return valid;
		}

		// **********************
		protected bool IsValidRmrType(string rmrtype)
		{
			bool valid = true;
            if (rmrtype == null || rmrtype.Length < 0 || rmrtype.Length > 255) 
			{
				valid = false; 
			}
           	return valid;
		}
	
		
		// **********************
		// Notification Mechanism
        public virtual event PropertyChangedEventHandler PropertyChanged;

		// ********************** 
        protected virtual void OnPropertyChanged(string name)
        {
           	// The event is raised only when a handler is attached and notifications are on. Each
           	// event carries the property name its setter passed in, for example "ID". During
           	// construction no handler is attached yet, so the constructor's setter calls raise
           	// nothing.
           	if (PropertyChanged != null  && (_SendNotification)) {PropertyChanged(this, new PropertyChangedEventArgs(name));}
        }
	}
}
