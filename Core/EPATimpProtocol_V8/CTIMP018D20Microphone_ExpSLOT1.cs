using System;
using System.Net.Sockets;
using System.Timers;
using System.Collections.Generic;
using System.Xml.Linq;
using System.ComponentModel;
using System.Runtime.InteropServices;
using PelreTix;
namespace EPATimpProtocol_V8
{
	/// <summary>
	/// Holds one slot's settings. Every property setter clamps numbers into range, drops invalid
	/// strings, and raises PropertyChanged. The class also builds and parses the comma-separated
	/// config lines, macro strings and the fixed-width command payload for sub-block 6.
	/// </summary>
	public class CTIMP018D20Microphone_ExpSLOT1 : INotifyPropertyChanged
	{

		#region protected members
		[StructLayout(LayoutKind.Sequential, Pack=1, CharSet=CharSet.Auto)] 
		private struct STIMP018D20Microphone_ExpSLOT1 
		{ 

			public string TIMP018D20Microphone_ExpSLOT1_SLOT1_NAME;
			 public byte TIMP018D20Microphone_ExpSLOT1_SLOT1_RF_CHAN_NUM;
			 public byte TIMP018D20Microphone_ExpSLOT1_SLOT1_TOUR_MODE;
			 public string TIMP018D20Microphone_ExpSLOT1_SLOT1_KEY;
			 public byte TIMP018D20Microphone_ExpSLOT1_SLOT1_OUTPUT_MUTE;
			 public short TIMP018D20Microphone_ExpSLOT1_SLOT1_OUTPUT_LEVEL;
			 public uint ID;
			 public string RmrLabel;
			 public string RmrType;
			
		}
		/// <summary>
		/// All state lives in this single struct value. Equals reads its fields directly rather
		/// than going through the properties.
		/// </summary>
		private STIMP018D20Microphone_ExpSLOT1 _TIMP018D20Microphone_ExpSLOT1;

		protected List<XElement> _UnknownNodes = new List<XElement>();
		protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();
		protected bool _SendNotification = true;
		#endregion
		#region exposed members

		#region constructors
		
		/// <summary>
		/// 			/// This initializes a new member of the <CTIMP018D20Microphone_ExpSLOT1> class.
		/// 			///
		/// </summary>
		public CTIMP018D20Microphone_ExpSLOT1()
		{
		
			
			// The string fields are set to empty before SetDefaultValues runs, so no field is
			// still null when the first setter compares against it.
			_TIMP018D20Microphone_ExpSLOT1.TIMP018D20Microphone_ExpSLOT1_SLOT1_NAME = string.Empty;
			_TIMP018D20Microphone_ExpSLOT1.TIMP018D20Microphone_ExpSLOT1_SLOT1_KEY = string.Empty;
			_TIMP018D20Microphone_ExpSLOT1.RmrLabel = string.Empty;
			_TIMP018D20Microphone_ExpSLOT1.RmrType = string.Empty;
			
			// SetDefaultValues is virtual. An override in a derived class runs here, before that
			// class's own constructor body.
			SetDefaultValues();
			
		}
		
		/// <summary>
		/// 			/// This member overloads the <CTIMP018D20Microphone_ExpSLOT1> constructor.
		/// 			///
		/// 			This type of constructor copies an input <CTIMP018D20Microphone_ExpSLOT1> object.
		/// 
		///	 		Input:
		///		timp018d20microphone_expslot1: Represents the input <CTIMP018D20Microphone_ExpSLOT1> object to be copied
		///
		/// </summary>
		public CTIMP018D20Microphone_ExpSLOT1(CTIMP018D20Microphone_ExpSLOT1 timp018d20microphone_expslot1) : this()
		{
			
			// The copy goes through the public setters, so every value is clamped and validated
			// again. A null argument throws NullReferenceException inside SetValues.
			SetValues(timp018d20microphone_expslot1);
		}
		
		/// <summary>
		/// 			/// This is the <CTIMP018D20Microphone_ExpSLOT1> destructor.
		/// 			///
		/// </summary>
		~CTIMP018D20Microphone_ExpSLOT1()
		{
		}
		#endregion
		#region Accessors
		public string TIMP018D20Microphone_ExpSLOT1_SLOT1_NAME 
		{
			get 
			{ 
				return _TIMP018D20Microphone_ExpSLOT1.TIMP018D20Microphone_ExpSLOT1_SLOT1_NAME;
			}
			set
			{
				// The setter keeps the old name when the new one is null or longer than 11
				// characters. No exception is thrown.
				var tentative = value;
				if (tentative != _TIMP018D20Microphone_ExpSLOT1.TIMP018D20Microphone_ExpSLOT1_SLOT1_NAME)
				{
					if (IsValidTIMP018D20Microphone_ExpSLOT1_SLOT1_NAME(tentative))
					{
				_TIMP018D20Microphone_ExpSLOT1.TIMP018D20Microphone_ExpSLOT1_SLOT1_NAME = tentative;
					}
				}
				// The notification fires even when the value was unchanged or rejected, so bound
				// views re-read the current value.
				if (_SendNotification) OnPropertyChanged("TIMP018D20Microphone_ExpSLOT1_SLOT1_NAME");
					}
		}
		
		public byte TIMP018D20Microphone_ExpSLOT1_SLOT1_RF_CHAN_NUM 
		{
			get 
			{ 
				return _TIMP018D20Microphone_ExpSLOT1.TIMP018D20Microphone_ExpSLOT1_SLOT1_RF_CHAN_NUM;
			}
			set
			{
				// The value is clamped to 0..16 before validation, so out-of-range input is stored
				// as the nearest limit rather than rejected. For example, 20 is stored as 16.
				var tentative = value;
				if (tentative > 16)
				{
					tentative = 16;
				}
				if (tentative < 0)
				{
					tentative = 0;
				}
				if (tentative != _TIMP018D20Microphone_ExpSLOT1.TIMP018D20Microphone_ExpSLOT1_SLOT1_RF_CHAN_NUM)
				{
					if (IsValidTIMP018D20Microphone_ExpSLOT1_SLOT1_RF_CHAN_NUM(tentative))
					{
				_TIMP018D20Microphone_ExpSLOT1.TIMP018D20Microphone_ExpSLOT1_SLOT1_RF_CHAN_NUM = tentative;
					}
				}
				if (_SendNotification) OnPropertyChanged("TIMP018D20Microphone_ExpSLOT1_SLOT1_RF_CHAN_NUM");
					}
		}
		
		public byte TIMP018D20Microphone_ExpSLOT1_SLOT1_TOUR_MODE 
		{
			get 
			{ 
				return _TIMP018D20Microphone_ExpSLOT1.TIMP018D20Microphone_ExpSLOT1_SLOT1_TOUR_MODE;
			}
			set
			{
				var tentative = value;
				// Values above 2 are stored as 2.
				if (tentative > 2)
				{
					tentative = 2;
				}
				if (tentative < 0)
				{
					tentative = 0;
				}
				if (tentative != _TIMP018D20Microphone_ExpSLOT1.TIMP018D20Microphone_ExpSLOT1_SLOT1_TOUR_MODE)
				{
					if (IsValidTIMP018D20Microphone_ExpSLOT1_SLOT1_TOUR_MODE(tentative))
					{
				_TIMP018D20Microphone_ExpSLOT1.TIMP018D20Microphone_ExpSLOT1_SLOT1_TOUR_MODE = tentative;
					}
				}
				if (_SendNotification) OnPropertyChanged("TIMP018D20Microphone_ExpSLOT1_SLOT1_TOUR_MODE");
					}
		}
		
		public string TIMP018D20Microphone_ExpSLOT1_SLOT1_KEY 
		{
			get 
			{ 
				return _TIMP018D20Microphone_ExpSLOT1.TIMP018D20Microphone_ExpSLOT1_SLOT1_KEY;
			}
			set
			{
				var tentative = value;
				if (tentative != _TIMP018D20Microphone_ExpSLOT1.TIMP018D20Microphone_ExpSLOT1_SLOT1_KEY)
				{
					// The key may be empty but not null, and it may not be longer than 33
					// characters. Otherwise the old key stays.
					if (IsValidTIMP018D20Microphone_ExpSLOT1_SLOT1_KEY(tentative))
					{
				_TIMP018D20Microphone_ExpSLOT1.TIMP018D20Microphone_ExpSLOT1_SLOT1_KEY = tentative;
					}
				}
				if (_SendNotification) OnPropertyChanged("TIMP018D20Microphone_ExpSLOT1_SLOT1_KEY");
					}
		}
		
		public byte TIMP018D20Microphone_ExpSLOT1_SLOT1_OUTPUT_MUTE 
		{
			get 
			{ 
				return _TIMP018D20Microphone_ExpSLOT1.TIMP018D20Microphone_ExpSLOT1_SLOT1_OUTPUT_MUTE;
			}
			set
			{
				var tentative = value;
				// Values above 2 are stored as 2.
				if (tentative > 2)
				{
					tentative = 2;
				}
				if (tentative < 0)
				{
					tentative = 0;
				}
				if (tentative != _TIMP018D20Microphone_ExpSLOT1.TIMP018D20Microphone_ExpSLOT1_SLOT1_OUTPUT_MUTE)
				{
					if (IsValidTIMP018D20Microphone_ExpSLOT1_SLOT1_OUTPUT_MUTE(tentative))
					{
				_TIMP018D20Microphone_ExpSLOT1.TIMP018D20Microphone_ExpSLOT1_SLOT1_OUTPUT_MUTE = tentative;
					}
				}
				if (_SendNotification) OnPropertyChanged("TIMP018D20Microphone_ExpSLOT1_SLOT1_OUTPUT_MUTE");
					}
		}
		
		public short TIMP018D20Microphone_ExpSLOT1_SLOT1_OUTPUT_LEVEL 
		{
			get 
			{ 
				return _TIMP018D20Microphone_ExpSLOT1.TIMP018D20Microphone_ExpSLOT1_SLOT1_OUTPUT_LEVEL;
			}
			set
			{
				var tentative = value;
				// The level is kept in -100..0. For example, 5 becomes 0 and -150 becomes -100.
				if (tentative > 0)
				{
					tentative = 0;
				}
				if (tentative < -100)
				{
					tentative = -100;
				}
				if (tentative != _TIMP018D20Microphone_ExpSLOT1.TIMP018D20Microphone_ExpSLOT1_SLOT1_OUTPUT_LEVEL)
				{
					if (IsValidTIMP018D20Microphone_ExpSLOT1_SLOT1_OUTPUT_LEVEL(tentative))
					{
				_TIMP018D20Microphone_ExpSLOT1.TIMP018D20Microphone_ExpSLOT1_SLOT1_OUTPUT_LEVEL = tentative;
					}
				}
				if (_SendNotification) OnPropertyChanged("TIMP018D20Microphone_ExpSLOT1_SLOT1_OUTPUT_LEVEL");
					}
		}
		
		/// <summary>
		/// 		/// Gets the parameter ID.
		/// 		///
		/// 		/// Input:
		/// 		///	None
		///
		/// 		Output:
		/// 	///Represents the parameter ID
		/// 	///
		/// 		
		/// </summary>
		public uint ID 
		{
			get 
			{ 
				return _TIMP018D20Microphone_ExpSLOT1.ID;
			}
			set
			{
				var tentative = value;
				// The ID is capped at 0xFFFFFF00. Any larger uint is stored as that cap.
				if (tentative > 0xFFFFFF00)
				{
					tentative = 0xFFFFFF00;
				}
				if (tentative < 0x0)
				{
					tentative = 0x0;
				}
				if (tentative != _TIMP018D20Microphone_ExpSLOT1.ID)
				{
					if (IsValidID(tentative))
					{
				_TIMP018D20Microphone_ExpSLOT1.ID = tentative;
					}
				}
				if (_SendNotification) OnPropertyChanged("ID");
					}
		}
		
		public string RmrLabel 
		{
			get 
			{ 
				return _TIMP018D20Microphone_ExpSLOT1.RmrLabel;
			}
			set
			{
				var tentative = value;
				if (tentative != _TIMP018D20Microphone_ExpSLOT1.RmrLabel)
				{
					// The label may be up to 255 characters. Null or longer input leaves the old
					// label in place.
					if (IsValidRmrLabel(tentative))
					{
				_TIMP018D20Microphone_ExpSLOT1.RmrLabel = tentative;
					}
				}
				if (_SendNotification) OnPropertyChanged("RmrLabel");
					}
		}
		
		public string RmrType 
		{
			get 
			{ 
				return _TIMP018D20Microphone_ExpSLOT1.RmrType;
			}
			set
			{
				var tentative = value;
				if (tentative != _TIMP018D20Microphone_ExpSLOT1.RmrType)
				{
					// The type may be up to 255 characters. Null or longer input leaves the old
					// type in place.
					if (IsValidRmrType(tentative))
					{
				_TIMP018D20Microphone_ExpSLOT1.RmrType = tentative;
					}
				}
				if (_SendNotification) OnPropertyChanged("RmrType");
					}
		}
		#endregion

		#region Names and Max Sizes and Ranges of the TIMP018D20Microphone_ExpSLOT1 Parameters
		/// <summary>
		/// Parameter numbers 1 to 6 must match the second number written by GetEPAConfigString and
		/// the cases in GetEPAMacroString.
		/// </summary>
		public static uint TIMP018D20Microphone_ExpSLOT1_SLOT1_NAME_ParameterNumber 
		{
			get { return 1; }
		}
		
		/// <summary>
		/// Eleven is the fixed width of the name field when SetEPACommandPayload parses a payload.
		/// It is also the name setter's length limit.
		/// </summary>
		public static uint TIMP018D20Microphone_ExpSLOT1_SLOT1_NAME_MaxParameterSize 
		{
			get { return 11; }
		}
		
		public static uint TIMP018D20Microphone_ExpSLOT1_SLOT1_NAME_PropertyID 
		{
			get 
			{
				return 2446; 
			}
		}
		public static uint TIMP018D20Microphone_ExpSLOT1_SLOT1_RF_CHAN_NUM_ParameterNumber 
		{
			get { return 2; }
		}
		
		public static uint TIMP018D20Microphone_ExpSLOT1_SLOT1_RF_CHAN_NUM_MaxParameterSize 
		{
			get { return 3; }
		}
		
		public static uint TIMP018D20Microphone_ExpSLOT1_SLOT1_RF_CHAN_NUM_PropertyID 
		{
			get 
			{
				return 2447; 
			}
		}
		public static uint TIMP018D20Microphone_ExpSLOT1_SLOT1_TOUR_MODE_ParameterNumber 
		{
			get { return 3; }
		}
		
		public static uint TIMP018D20Microphone_ExpSLOT1_SLOT1_TOUR_MODE_MaxParameterSize 
		{
			get { return 3; }
		}
		
		public static uint TIMP018D20Microphone_ExpSLOT1_SLOT1_TOUR_MODE_PropertyID 
		{
			get 
			{
				return 2448; 
			}
		}
		public static uint TIMP018D20Microphone_ExpSLOT1_SLOT1_KEY_ParameterNumber 
		{
			get { return 4; }
		}
		
		/// <summary>
		/// Thirty-three is the fixed width of the key field in a parsed payload, and the key
		/// setter's length limit.
		/// </summary>
		public static uint TIMP018D20Microphone_ExpSLOT1_SLOT1_KEY_MaxParameterSize 
		{
			get { return 33; }
		}
		
		public static uint TIMP018D20Microphone_ExpSLOT1_SLOT1_KEY_PropertyID 
		{
			get 
			{
				return 2449; 
			}
		}
		public static uint TIMP018D20Microphone_ExpSLOT1_SLOT1_OUTPUT_MUTE_ParameterNumber 
		{
			get { return 5; }
		}
		
		public static uint TIMP018D20Microphone_ExpSLOT1_SLOT1_OUTPUT_MUTE_MaxParameterSize 
		{
			get { return 3; }
		}
		
		public static uint TIMP018D20Microphone_ExpSLOT1_SLOT1_OUTPUT_MUTE_PropertyID 
		{
			get 
			{
				return 2450; 
			}
		}
		public static uint TIMP018D20Microphone_ExpSLOT1_SLOT1_OUTPUT_LEVEL_ParameterNumber 
		{
			get { return 6; }
		}
		
		public static uint TIMP018D20Microphone_ExpSLOT1_SLOT1_OUTPUT_LEVEL_MaxParameterSize 
		{
			get { return 8; }
		}
		
		public static uint TIMP018D20Microphone_ExpSLOT1_SLOT1_OUTPUT_LEVEL_PropertyID 
		{
			get 
			{
				return 2451; 
			}
		}
		#endregion

		#region TIMP018D20Microphone_ExpSLOT1 protocol parameters not defined in xml
		/// <summary>
		/// ID, RmrLabel and RmrType have size 0. They add nothing to the payload length and are not
		/// written into the payload.
		/// </summary>
		public static uint ID_ParameterNumber
		{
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
		#endregion
		#region Methods
	
	/// <summary>
	/// 		/// This method sets all the properties of <CTIMP018D20Microphone_ExpSLOT1> to a default value.
	/// 		///
	/// 
	///			Usage:
	/// 		///	None
	/// 		
	/// </summary>
	public virtual void SetDefaultValues()
	{

		// Assigning through the properties raises one PropertyChanged event per field unless
		// notifications are switched off.
		TIMP018D20Microphone_ExpSLOT1_SLOT1_NAME = ""; 
		TIMP018D20Microphone_ExpSLOT1_SLOT1_RF_CHAN_NUM = 0; 
		TIMP018D20Microphone_ExpSLOT1_SLOT1_TOUR_MODE = 0; 
		TIMP018D20Microphone_ExpSLOT1_SLOT1_KEY = ""; 
		TIMP018D20Microphone_ExpSLOT1_SLOT1_OUTPUT_MUTE = 0; 
		TIMP018D20Microphone_ExpSLOT1_SLOT1_OUTPUT_LEVEL = 0; 
		ID = 0; 
		RmrLabel = ""; 
		RmrType = ""; 

	}
	
	/// <summary>
	///  		/// This method sets all the properties of <CTIMP018D20Microphone_ExpSLOT1> to the value of an input
	///	 		/// <CTIMP018D20Microphone_ExpSLOT1> object.
	///	 		///
	/// 
	///			Input:
	///		timp018d20microphone_expslot1: Represents the input <CTIMP018D20Microphone_ExpSLOT1> object
	/// 		///
	///	 		
	/// </summary>	
	public void SetValues(CTIMP018D20Microphone_ExpSLOT1 timp018d20microphone_expslot1)
	{

		// Fields are copied in declaration order, with the same clamping and validation the
		// setters apply.
		TIMP018D20Microphone_ExpSLOT1_SLOT1_NAME = timp018d20microphone_expslot1.TIMP018D20Microphone_ExpSLOT1_SLOT1_NAME; 
		TIMP018D20Microphone_ExpSLOT1_SLOT1_RF_CHAN_NUM = timp018d20microphone_expslot1.TIMP018D20Microphone_ExpSLOT1_SLOT1_RF_CHAN_NUM; 
		TIMP018D20Microphone_ExpSLOT1_SLOT1_TOUR_MODE = timp018d20microphone_expslot1.TIMP018D20Microphone_ExpSLOT1_SLOT1_TOUR_MODE; 
		TIMP018D20Microphone_ExpSLOT1_SLOT1_KEY = timp018d20microphone_expslot1.TIMP018D20Microphone_ExpSLOT1_SLOT1_KEY; 
		TIMP018D20Microphone_ExpSLOT1_SLOT1_OUTPUT_MUTE = timp018d20microphone_expslot1.TIMP018D20Microphone_ExpSLOT1_SLOT1_OUTPUT_MUTE; 
		TIMP018D20Microphone_ExpSLOT1_SLOT1_OUTPUT_LEVEL = timp018d20microphone_expslot1.TIMP018D20Microphone_ExpSLOT1_SLOT1_OUTPUT_LEVEL; 
		ID = timp018d20microphone_expslot1.ID; 
		RmrLabel = timp018d20microphone_expslot1.RmrLabel; 
		RmrType = timp018d20microphone_expslot1.RmrType; 
	}

	
	/// <summary>
	/// 		/// This member overrides Object.Equals
	/// 		///
	/// </summary>
	public override bool Equals(object other)
	{
		// Any object that is not this class, including null, compares unequal.
		if (other is CTIMP018D20Microphone_ExpSLOT1)
		{
		return (((CTIMP018D20Microphone_ExpSLOT1)other)._TIMP018D20Microphone_ExpSLOT1.TIMP018D20Microphone_ExpSLOT1_SLOT1_NAME == _TIMP018D20Microphone_ExpSLOT1.TIMP018D20Microphone_ExpSLOT1_SLOT1_NAME
		 && ((CTIMP018D20Microphone_ExpSLOT1)other)._TIMP018D20Microphone_ExpSLOT1.TIMP018D20Microphone_ExpSLOT1_SLOT1_RF_CHAN_NUM == _TIMP018D20Microphone_ExpSLOT1.TIMP018D20Microphone_ExpSLOT1_SLOT1_RF_CHAN_NUM
		 && ((CTIMP018D20Microphone_ExpSLOT1)other)._TIMP018D20Microphone_ExpSLOT1.TIMP018D20Microphone_ExpSLOT1_SLOT1_TOUR_MODE == _TIMP018D20Microphone_ExpSLOT1.TIMP018D20Microphone_ExpSLOT1_SLOT1_TOUR_MODE
		 && ((CTIMP018D20Microphone_ExpSLOT1)other)._TIMP018D20Microphone_ExpSLOT1.TIMP018D20Microphone_ExpSLOT1_SLOT1_KEY == _TIMP018D20Microphone_ExpSLOT1.TIMP018D20Microphone_ExpSLOT1_SLOT1_KEY
		 && ((CTIMP018D20Microphone_ExpSLOT1)other)._TIMP018D20Microphone_ExpSLOT1.TIMP018D20Microphone_ExpSLOT1_SLOT1_OUTPUT_MUTE == _TIMP018D20Microphone_ExpSLOT1.TIMP018D20Microphone_ExpSLOT1_SLOT1_OUTPUT_MUTE
		 && ((CTIMP018D20Microphone_ExpSLOT1)other)._TIMP018D20Microphone_ExpSLOT1.TIMP018D20Microphone_ExpSLOT1_SLOT1_OUTPUT_LEVEL == _TIMP018D20Microphone_ExpSLOT1.TIMP018D20Microphone_ExpSLOT1_SLOT1_OUTPUT_LEVEL
		 && ((CTIMP018D20Microphone_ExpSLOT1)other)._TIMP018D20Microphone_ExpSLOT1.ID == _TIMP018D20Microphone_ExpSLOT1.ID
		 && ((CTIMP018D20Microphone_ExpSLOT1)other)._TIMP018D20Microphone_ExpSLOT1.RmrLabel == _TIMP018D20Microphone_ExpSLOT1.RmrLabel
		 && ((CTIMP018D20Microphone_ExpSLOT1)other)._TIMP018D20Microphone_ExpSLOT1.RmrType == _TIMP018D20Microphone_ExpSLOT1.RmrType
		 );
		}
		else
		return false;
	}

	/// <summary>
	/// 		/// This member overrides Object.GetHashCode
	/// 		///
	/// </summary>
	public override int GetHashCode()
	{
		// The hash comes from object identity, so two instances that are Equal can still hash
		// differently.
		return base.GetHashCode ();
	}
	
	/// <summary>
	///  		/// This method determines whether the properties of <CTIMP018D20Microphone_ExpSLOT1> are set to a valid value.
	///	 		///
	/// 
	///			Input:
	///	None
	/// 		///
	///			Output:
	///		Returns true if the properties of the <CTIMP018D20Microphone_ExpSLOT1> class
	/// 		/// are set to a valid value, false otherwise.
	///	 		
	/// </summary>
	public virtual bool IsValid()
	{
		return (
		IsValidTIMP018D20Microphone_ExpSLOT1_SLOT1_NAME(_TIMP018D20Microphone_ExpSLOT1.TIMP018D20Microphone_ExpSLOT1_SLOT1_NAME) || 
		IsValidTIMP018D20Microphone_ExpSLOT1_SLOT1_RF_CHAN_NUM(_TIMP018D20Microphone_ExpSLOT1.TIMP018D20Microphone_ExpSLOT1_SLOT1_RF_CHAN_NUM) || 
		IsValidTIMP018D20Microphone_ExpSLOT1_SLOT1_TOUR_MODE(_TIMP018D20Microphone_ExpSLOT1.TIMP018D20Microphone_ExpSLOT1_SLOT1_TOUR_MODE) || 
		IsValidTIMP018D20Microphone_ExpSLOT1_SLOT1_KEY(_TIMP018D20Microphone_ExpSLOT1.TIMP018D20Microphone_ExpSLOT1_SLOT1_KEY) || 
		IsValidTIMP018D20Microphone_ExpSLOT1_SLOT1_OUTPUT_MUTE(_TIMP018D20Microphone_ExpSLOT1.TIMP018D20Microphone_ExpSLOT1_SLOT1_OUTPUT_MUTE) || 
		IsValidTIMP018D20Microphone_ExpSLOT1_SLOT1_OUTPUT_LEVEL(_TIMP018D20Microphone_ExpSLOT1.TIMP018D20Microphone_ExpSLOT1_SLOT1_OUTPUT_LEVEL)  ||
		IsValidID(_TIMP018D20Microphone_ExpSLOT1.ID)  ||
		IsValidRmrLabel(_TIMP018D20Microphone_ExpSLOT1.RmrLabel)  ||
		IsValidRmrType(_TIMP018D20Microphone_ExpSLOT1.RmrType)
		);
		
	}
	
	/// <summary>
	/// 		/// This method returns a string that is used to configure an EPA object.
	/// 		///
	/// 
	///			Input:
	///		None
	/// 		///
	///	 		Output:
	///		configString: Represents the EPA configuration string passed back to the caller
	/// 		///
	///
	///			Notes: This string will be appended with more EPA definitions by the calling method
	///	 		
	/// </summary>
	public virtual void GetEPAConfigString(ref string configString)
	{
		// The prefix is "6,<ID>,". For example, ID 42 gives "6,42,".
		string configBeginning = string.Format("{0},{1},", (UInt16)6, ID);
		GetEPAConfigString(configBeginning, ref configString);

	}

	/// <summary>
	/// 		/// This method returns a string that is used to configure all members of an EPA object.
	/// 		///
	/// 
	///			Input:
	///		Beginning of the message to be sent (GROUPID)
	/// 		///
	///	 		Output:
	///		configString: Represents the EPA configuration string passed back to the caller
	/// 		///
	///
	///			Notes: This string will be appended with more EPA definitions by the calling method
	///	 		
	/// </summary>
	public virtual void GetEPAConfigString(string configBeginning,ref string configString)
	{
				
		// Each line has the form prefix, sub-block 6, parameter number, value, ending in CRLF.
		// With ID 42 and level -20 the last line reads "6,42,6,6,-20\r\n". Text is appended to
		// configString, never replacing it.
		configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)6, (UInt16)1,this.TIMP018D20Microphone_ExpSLOT1_SLOT1_NAME);
		configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)6, (UInt16)2,this.TIMP018D20Microphone_ExpSLOT1_SLOT1_RF_CHAN_NUM);
		configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)6, (UInt16)3,this.TIMP018D20Microphone_ExpSLOT1_SLOT1_TOUR_MODE);
		configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)6, (UInt16)4,this.TIMP018D20Microphone_ExpSLOT1_SLOT1_KEY);
		configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)6, (UInt16)5,this.TIMP018D20Microphone_ExpSLOT1_SLOT1_OUTPUT_MUTE);
		configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)6, (UInt16)6,this.TIMP018D20Microphone_ExpSLOT1_SLOT1_OUTPUT_LEVEL);
	}
	
	/// <summary>
	/// 		/// This method returns a string that is used to configure multiple members labeled with the same group ID in an EPA object.
	/// 		///
	/// 
	///			Input:
	///		None
	/// 		///
	///	 		Output:
	///		configString: Represents the EPA configuration string passed back to the caller
	/// 		///
	///
	///			Notes: This string will be appended with more EPA definitions by the calling method
	///	 		
	/// </summary>	
	public virtual void GetEPAGroupConfigString(ref string configString)
	{
		// Unlike GetEPAConfigString, this method replaces configString instead of appending to it.
		configString = string.Format("{0},{1}", (UInt16)6, ID);
	}
	
	/// <summary>
	/// 		/// This method returns a string that a user defined keypress sequence uses to create a keypress sequence used
	/// 		/// to set the state of a parameter in an EPA.
	/// 		///
	/// 
	///			Input:
	///		prefix, subBlockNumber, parameterNumber: Identify the parameter
	/// 		///
	///	 		Output:
	///		macrostring: Represents the string passed to the calling function
	/// 		///	
	/// </summary>
	public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
	{
		// The output starts empty, so it stays empty for any sub-block other than 6 or any
		// parameter outside 1..6.
		macrostring = string.Empty;

		switch (subBlockNumber)
		{
		case 6:
			switch (parameterNumber)
			{
			case 1:
				// The result is the prefix, a comma, then the current value. For example, prefix
				// "P" with tour mode 1 gives "P,1".
				macrostring = string.Format("{0},{1}", prefix,this.TIMP018D20Microphone_ExpSLOT1_SLOT1_NAME);
			break;
			case 2:
				macrostring = string.Format("{0},{1}", prefix,this.TIMP018D20Microphone_ExpSLOT1_SLOT1_RF_CHAN_NUM);
			break;
			case 3:
				macrostring = string.Format("{0},{1}", prefix,this.TIMP018D20Microphone_ExpSLOT1_SLOT1_TOUR_MODE);
			break;
			case 4:
				macrostring = string.Format("{0},{1}", prefix,this.TIMP018D20Microphone_ExpSLOT1_SLOT1_KEY);
			break;
			case 5:
				macrostring = string.Format("{0},{1}", prefix,this.TIMP018D20Microphone_ExpSLOT1_SLOT1_OUTPUT_MUTE);
			break;
			case 6:
				macrostring = string.Format("{0},{1}", prefix,this.TIMP018D20Microphone_ExpSLOT1_SLOT1_OUTPUT_LEVEL);
			break;
			default:
				break;
			}
			break;
		default:
			break;
		}
	}
	
	
	/// <summary>
	/// 		/// This method returns a string that is used to set the payload length of an EPA message.
	/// 		///
	/// 
	///			Input:
	///		None.
	/// 		///
	///	 		Output:
	///		payload: Represents the payload length value passed back to the caller
	/// 		///
	///
	///			Notes: This string will be appended with more EPA definitions by the calling method
	///	 		
	/// </summary>
	public virtual void GetEPAPayloadLength(ref string payloadLength)
	{
		// The total is 11 + 3 + 3 + 33 + 3 + 8 + 0 = 61. It is reported as the string "61".
		UInt32 length = 0;
		length += TIMP018D20Microphone_ExpSLOT1_SLOT1_NAME_MaxParameterSize;
		length += TIMP018D20Microphone_ExpSLOT1_SLOT1_RF_CHAN_NUM_MaxParameterSize;
		length += TIMP018D20Microphone_ExpSLOT1_SLOT1_TOUR_MODE_MaxParameterSize;
		length += TIMP018D20Microphone_ExpSLOT1_SLOT1_KEY_MaxParameterSize;
		length += TIMP018D20Microphone_ExpSLOT1_SLOT1_OUTPUT_MUTE_MaxParameterSize;
		length += TIMP018D20Microphone_ExpSLOT1_SLOT1_OUTPUT_LEVEL_MaxParameterSize;
		length+=ID_MaxParameterSize;
		
		// The result overwrites payloadLength rather than appending to it.
		payloadLength = string.Format("{0}", length);
	}

	/// <summary>
	/// 		/// This method is to be used by a calling method to get an EPA payload string from an <CTIMP018D20Microphone_ExpSLOT1>.
	/// 		///
	/// 
	///			Input:
	///		None
	/// 		///
	///	 		Output:
	///		payload: Represents the payload that is set in this method by the EPA encoder
	/// 		
	/// </summary>
	public virtual void GetEPACommandPayload(ref string payload)
	{
		// Text is appended to payload, in the same order SetEPACommandPayload reads it. The name
		// and key are padded with NUL characters to their maximum size.
		payload += TIMP018D20Microphone_ExpSLOT1_SLOT1_NAME.PadRight((int)TIMP018D20Microphone_ExpSLOT1_SLOT1_NAME_MaxParameterSize, '\0');
		// The current digit count is passed along with the field width, for example 1 for channel
		// 5 and 2 for channel 16.
		payload += C1Packet.ConvertNumberToString(TIMP018D20Microphone_ExpSLOT1_SLOT1_RF_CHAN_NUM, TIMP018D20Microphone_ExpSLOT1_SLOT1_RF_CHAN_NUM_MaxParameterSize, TIMP018D20Microphone_ExpSLOT1_SLOT1_RF_CHAN_NUM.ToString().Length);
		payload += C1Packet.ConvertNumberToString(TIMP018D20Microphone_ExpSLOT1_SLOT1_TOUR_MODE, TIMP018D20Microphone_ExpSLOT1_SLOT1_TOUR_MODE_MaxParameterSize, TIMP018D20Microphone_ExpSLOT1_SLOT1_TOUR_MODE.ToString().Length);
		payload += TIMP018D20Microphone_ExpSLOT1_SLOT1_KEY.PadRight((int)TIMP018D20Microphone_ExpSLOT1_SLOT1_KEY_MaxParameterSize, '\0');
		payload += C1Packet.ConvertNumberToString(TIMP018D20Microphone_ExpSLOT1_SLOT1_OUTPUT_MUTE, TIMP018D20Microphone_ExpSLOT1_SLOT1_OUTPUT_MUTE_MaxParameterSize, TIMP018D20Microphone_ExpSLOT1_SLOT1_OUTPUT_MUTE.ToString().Length);
		payload += C1Packet.ConvertNumberToString(TIMP018D20Microphone_ExpSLOT1_SLOT1_OUTPUT_LEVEL, TIMP018D20Microphone_ExpSLOT1_SLOT1_OUTPUT_LEVEL_MaxParameterSize, TIMP018D20Microphone_ExpSLOT1_SLOT1_OUTPUT_LEVEL.ToString().Length);
	}
	
	
	/// <summary>
	/// 		/// This method is to be used by a calling method to set all the properties of a <CTIMP018D20Microphone_ExpSLOT1> from an
	/// 		/// EPA payload string.
	/// 		///
	/// 
	///			Input:
	///		payload: Represents the payload that is used by this method to set all the properties of a <CTIMP018D20Microphone_ExpSLOT1>
	/// 		///
	///	 		Output:
	///		None
	/// 		///
	///	 		
	/// </summary>
	public virtual void SetEPACommandPayload(String payload)
	{
		// The payload must hold fixed-width fields in this order: name 11, channel 3, tour mode 3,
		// key 33, mute 3, level 8. That is 61 characters, matching GetEPAPayloadLength.
		int parserPosition = 0;

			// Substring throws ArgumentOutOfRangeException if fewer than 11 characters remain.
			// Trailing and leading NUL padding is removed before the setter sees the value.
			TIMP018D20Microphone_ExpSLOT1_SLOT1_NAME = payload.Substring(parserPosition, (int)TIMP018D20Microphone_ExpSLOT1_SLOT1_NAME_MaxParameterSize).Trim('\0');			
			// The string fields advance the position here by hand. The numeric fields below pass
			// it by ref so the helper can move it.
			parserPosition = parserPosition + (int)TIMP018D20Microphone_ExpSLOT1_SLOT1_NAME_MaxParameterSize;
			
			// Convert.ToByte throws OverflowException outside 0..255. Values from 17 to 255 are
			// then clamped to 16 by the setter.
			TIMP018D20Microphone_ExpSLOT1_SLOT1_RF_CHAN_NUM = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref parserPosition, TIMP018D20Microphone_ExpSLOT1_SLOT1_RF_CHAN_NUM_MaxParameterSize));
			
			TIMP018D20Microphone_ExpSLOT1_SLOT1_TOUR_MODE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref parserPosition, TIMP018D20Microphone_ExpSLOT1_SLOT1_TOUR_MODE_MaxParameterSize));
			
			// The key is read only after the name, channel and tour mode fields; 11 + 3 + 3 puts
			// it at offset 17.
			TIMP018D20Microphone_ExpSLOT1_SLOT1_KEY = payload.Substring(parserPosition, (int)TIMP018D20Microphone_ExpSLOT1_SLOT1_KEY_MaxParameterSize).Trim('\0');			
			parserPosition = parserPosition + (int)TIMP018D20Microphone_ExpSLOT1_SLOT1_KEY_MaxParameterSize;
			
			TIMP018D20Microphone_ExpSLOT1_SLOT1_OUTPUT_MUTE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref parserPosition, TIMP018D20Microphone_ExpSLOT1_SLOT1_OUTPUT_MUTE_MaxParameterSize));
			
			// Convert.ToInt16 throws outside the short range. Values that fit are then clamped
			// into -100..0 by the setter.
			TIMP018D20Microphone_ExpSLOT1_SLOT1_OUTPUT_LEVEL = Convert.ToInt16(C1Packet.ConvertStringToNumber(payload, ref parserPosition, TIMP018D20Microphone_ExpSLOT1_SLOT1_OUTPUT_LEVEL_MaxParameterSize));
	}
		
	
	/// <summary>
	/// 		/// This method is to be used by a calling method to indicate that PropertyChanged events are to be
	/// 		/// Sent (true) or Suppressed (false).
	/// 		///
	/// 
	///			Input:
	///		send: Represents whether or not PropertyChanged events are to be set or not
	/// 		///
	///	 		Output:
	///		None
	/// 		///
	///	 		
	/// </summary>
	public virtual void SetSendNotification(bool send = true)
	{
		// With send false, setters still store values but raise no events. Turning it back on does
		// not replay missed changes.
		_SendNotification = send;
	}
	#endregion

	#region Validity Checking Methods

	/// <summary>
	/// 		/// This method is to be used by a calling method to determine whether an input TIMP018D20Microphone_ExpSLOT1_SLOT1_NAME 
	/// 		///	(System.String) is valid.  This method returns true if the input value is valid, false otherwise.
	/// 		///
	/// 		/// Input:
	/// 		/// timp018d20microphone_expslot1_slot1_name: Represents an input value of System.String
	/// 		///
	/// 		Output:
	/// 		None
	/// 		///
	/// 		
	/// </summary>
	protected bool IsValidTIMP018D20Microphone_ExpSLOT1_SLOT1_NAME(string timp018d20microphone_expslot1_slot1_name)
	{
		bool valid = true;
		// Null is rejected. An empty name is accepted.
		if (timp018d20microphone_expslot1_slot1_name == null)
		{
		
			
			valid = false;
		}
		else
		if (timp018d20microphone_expslot1_slot1_name.Length < 0 || timp018d20microphone_expslot1_slot1_name.Length > 11)
		{
			
			
			valid = false;
		}
		return valid;
	}
	
	/// <summary>
	/// 		/// This method is to be used by a calling method to determine whether an input TIMP018D20Microphone_ExpSLOT1_SLOT1_RF_CHAN_NUM 
	/// 		///	(System.Byte) is valid.  This method returns true if the input value is valid, false otherwise.
	/// 		///
	/// 		/// Input:
	/// 		/// timp018d20microphone_expslot1_slot1_rf_chan_num: Represents an input value of System.Byte
	/// 		///
	/// 		Output:
	/// 		None
	/// 		///
	/// 		
	/// </summary>
	protected bool IsValidTIMP018D20Microphone_ExpSLOT1_SLOT1_RF_CHAN_NUM(byte timp018d20microphone_expslot1_slot1_rf_chan_num)
	{
		bool valid = true;
		// Any byte from 0 to 16 passes.
		if (timp018d20microphone_expslot1_slot1_rf_chan_num < 0 || timp018d20microphone_expslot1_slot1_rf_chan_num > 16)
		{
		
			valid = false;
		}
		else
		if ((timp018d20microphone_expslot1_slot1_rf_chan_num % 1 != 0) && timp018d20microphone_expslot1_slot1_rf_chan_num != 16)
		{
			valid = false;
		}
		return valid;
	}
	
	/// <summary>
	/// 		/// This method is to be used by a calling method to determine whether an input TIMP018D20Microphone_ExpSLOT1_SLOT1_TOUR_MODE 
	/// 		///	(System.Byte) is valid.  This method returns true if the input value is valid, false otherwise.
	/// 		///
	/// 		/// Input:
	/// 		/// timp018d20microphone_expslot1_slot1_tour_mode: Represents an input value of System.Byte
	/// 		///
	/// 		Output:
	/// 		None
	/// 		///
	/// 		
	/// </summary>
	protected bool IsValidTIMP018D20Microphone_ExpSLOT1_SLOT1_TOUR_MODE(byte timp018d20microphone_expslot1_slot1_tour_mode)
	{
		bool valid = true;
		// Any byte from 0 to 2 passes.
		if (timp018d20microphone_expslot1_slot1_tour_mode < 0 || timp018d20microphone_expslot1_slot1_tour_mode > 2)
		{
		
			valid = false;
		}
		else
		if ((timp018d20microphone_expslot1_slot1_tour_mode % 1 != 0) && timp018d20microphone_expslot1_slot1_tour_mode != 2)
		{
			valid = false;
		}
		return valid;
	}
	
	/// <summary>
	/// 		/// This method is to be used by a calling method to determine whether an input TIMP018D20Microphone_ExpSLOT1_SLOT1_KEY 
	/// 		///	(System.String) is valid.  This method returns true if the input value is valid, false otherwise.
	/// 		///
	/// 		/// Input:
	/// 		/// timp018d20microphone_expslot1_slot1_key: Represents an input value of System.String
	/// 		///
	/// 		Output:
	/// 		None
	/// 		///
	/// 		
	/// </summary>
	protected bool IsValidTIMP018D20Microphone_ExpSLOT1_SLOT1_KEY(string timp018d20microphone_expslot1_slot1_key)
	{
		bool valid = true;
		// Null is rejected. An empty key is accepted.
		if (timp018d20microphone_expslot1_slot1_key == null)
		{
		
			
			valid = false;
		}
		else
		if (timp018d20microphone_expslot1_slot1_key.Length < 0 || timp018d20microphone_expslot1_slot1_key.Length > 33)
		{
			
			
			valid = false;
		}
		return valid;
	}
	
	/// <summary>
	/// 		/// This method is to be used by a calling method to determine whether an input TIMP018D20Microphone_ExpSLOT1_SLOT1_OUTPUT_MUTE 
	/// 		///	(System.Byte) is valid.  This method returns true if the input value is valid, false otherwise.
	/// 		///
	/// 		/// Input:
	/// 		/// timp018d20microphone_expslot1_slot1_output_mute: Represents an input value of System.Byte
	/// 		///
	/// 		Output:
	/// 		None
	/// 		///
	/// 		
	/// </summary>
	protected bool IsValidTIMP018D20Microphone_ExpSLOT1_SLOT1_OUTPUT_MUTE(byte timp018d20microphone_expslot1_slot1_output_mute)
	{
		bool valid = true;
		if (timp018d20microphone_expslot1_slot1_output_mute < 0 || timp018d20microphone_expslot1_slot1_output_mute > 2)
		{
		
			valid = false;
		}
		else
		if ((timp018d20microphone_expslot1_slot1_output_mute % 1 != 0) && timp018d20microphone_expslot1_slot1_output_mute != 2)
		{
			valid = false;
		}
		return valid;
	}
	
	/// <summary>
	/// 		/// This method is to be used by a calling method to determine whether an input TIMP018D20Microphone_ExpSLOT1_SLOT1_OUTPUT_LEVEL 
	/// 		///	(System.Int16) is valid.  This method returns true if the input value is valid, false otherwise.
	/// 		///
	/// 		/// Input:
	/// 		/// timp018d20microphone_expslot1_slot1_output_level: Represents an input value of System.Int16
	/// 		///
	/// 		Output:
	/// 		None
	/// 		///
	/// 		
	/// </summary>
	protected bool IsValidTIMP018D20Microphone_ExpSLOT1_SLOT1_OUTPUT_LEVEL(short timp018d20microphone_expslot1_slot1_output_level)
	{
		bool valid = true;
		// Any short from -100 to 0 passes.
		if (timp018d20microphone_expslot1_slot1_output_level < -100 || timp018d20microphone_expslot1_slot1_output_level > 0)
		{
		
			valid = false;
		}
		else
		if ((timp018d20microphone_expslot1_slot1_output_level - -100) % 1 != 0 && timp018d20microphone_expslot1_slot1_output_level != 0)
		{
			valid = false;
		}
		return valid;
	}
	
	/// <summary>
	/// 		/// This method is to be used by a calling method to determine whether an input ID 
	/// 		///	(System.UInt32) is valid.  This method returns true if the input value is valid, false otherwise.
	/// 		///
	/// 		/// Input:
	/// 		/// id: Represents an input value of System.UInt32
	/// 		///
	/// 		Output:
	/// 		None
	/// 		///
	/// 		
	/// </summary>
	protected bool IsValidID(uint id)
	{
		bool valid = true;
		// Any uint up to 0xFFFFFF00 passes.
		if (id < 0 || id > 0xFFFFFF00)
		{
		
			valid = false;
		}
		else
		if (id % 1 != 0 && id != 0xFFFFFF00)
		{
			valid = false;
		}
		return valid;
	}
	
	/// <summary>
	/// 		/// This method is to be used by a calling method to determine whether an input RmrLabel 
	/// 		///	(System.String) is valid.  This method returns true if the input value is valid, false otherwise.
	/// 		///
	/// 		/// Input:
	/// 		/// rmrlabel: Represents an input value of System.String
	/// 		///
	/// 		Output:
	/// 		None
	/// 		///
	/// 		
	/// </summary>
	protected bool IsValidRmrLabel(string rmrlabel)
	{
		bool valid = true;
		if (rmrlabel == null)
		{
		
			
			valid = false;
		}
		else
		if (rmrlabel.Length < 0 || rmrlabel.Length > 255)
		{
			
			
			valid = false;
		}
		return valid;
	}
	
	/// <summary>
	/// 		/// This method is to be used by a calling method to determine whether an input RmrType 
	/// 		///	(System.String) is valid.  This method returns true if the input value is valid, false otherwise.
	/// 		///
	/// 		/// Input:
	/// 		/// rmrtype: Represents an input value of System.String
	/// 		///
	/// 		Output:
	/// 		None
	/// 		///
	/// 		
	/// </summary>
	protected bool IsValidRmrType(string rmrtype)
	{
		bool valid = true;
		if (rmrtype == null)
		{
		
			
			valid = false;
		}
		else
		if (rmrtype.Length < 0 || rmrtype.Length > 255)
		{
			
			
			valid = false;
		}
		return valid;
	}
	#endregion
	#endregion

		#region INotifyPropertyChanged Members
		public virtual event PropertyChangedEventHandler PropertyChanged;
		protected virtual void OnPropertyChanged(string name)
		{
			// The flag is checked here as well, so events stay suppressed even for callers that
			// skip the setters' own check.
			if (PropertyChanged != null && _SendNotification)
			{
				PropertyChanged(this, new PropertyChangedEventArgs(name));
			}
		}
		#endregion
		
	}
	
}
