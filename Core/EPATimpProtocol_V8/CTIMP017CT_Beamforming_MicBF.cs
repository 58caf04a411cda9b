/*
 * Holds one block of settings in a private struct behind change-notifying properties, and converts
 * it to and from the text forms the program exchanges: config lines, macro strings and a
 * fixed-width command payload. Every write, including those made by SetDefaultValues, SetValues
 * and SetEPACommandPayload, goes through a property setter. The setter clamps numbers to their
 * range, drops strings that fail the length check, and raises PropertyChanged while notifications
 * are on. The static ParameterNumber, MaxParameterSize and PropertyID members describe each field.
 * The payload code uses MaxParameterSize as the width of each slot, so GetEPACommandPayload and
 * SetEPACommandPayload must keep the same field order and widths.
 */
using System;
using System.Xml.Linq;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using PelreTix;

namespace EPATimpProtocol_V8
{
    /// <summary>
    /// Implements INotifyPropertyChanged so bound views hear about each property write; the
    /// _SendNotification flag silences those events without removing subscribers.
    /// </summary>
    public class CTIMP017CT_Beamforming_MicBF: System.ComponentModel.INotifyPropertyChanged
    {

	
        #region _TIMP017CT_Beamforming_MicBF
        /// <summary>
        /// Private backing store for every property. It is a value type held in a field, so setters
        /// change its members in place, and Equals reads the other instance's copy directly instead
        /// of going through its getters.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto, Pack = 1)]
        private struct STIMP017CT_Beamforming_MicBF
        {
            #region Fields
            /// <summary>
            /// Kept in 2..3 by its setter; the default is 2.
            /// </summary>
            public byte TIMP017CT_Beamforming_MicBF_BF_BF_MODE;
            /// <summary>
            /// Zones 1 to 6 share the range 0..2 and the default value 1.
            /// </summary>
            public byte TIMP017CT_Beamforming_MicBF_BF_ZONE_1;
            public byte TIMP017CT_Beamforming_MicBF_BF_ZONE_2;
            public byte TIMP017CT_Beamforming_MicBF_BF_ZONE_3;
            public byte TIMP017CT_Beamforming_MicBF_BF_ZONE_4;
            public byte TIMP017CT_Beamforming_MicBF_BF_ZONE_5;
            public byte TIMP017CT_Beamforming_MicBF_BF_ZONE_6;
            /// <summary>
            /// MUTE_ON and MUTE_OFF hold at most 200 characters each; their setters reject null and
            /// anything longer.
            /// </summary>
            public string TIMP017CT_Beamforming_MicBF_BF_MUTE_ON;
            public string TIMP017CT_Beamforming_MicBF_BF_MUTE_OFF;
            /// <summary>
            /// Serial and PCB strings hold at most 13 characters. They travel in the command
            /// payload but are never written to config lines or macro strings.
            /// </summary>
            public string TIMP017CT_Beamforming_MicBF_BF_SER_NUMBER;
            public string TIMP017CT_Beamforming_MicBF_BF_PCB_NUMBER;
            /// <summary>
            /// unique id
            /// </summary>
            public uint ID;
            /// <summary>
            /// rmrlabel
            /// </summary>
            public string RmrLabel;
            /// <summary>
            /// rmrtype
            /// </summary>
            public string RmrType;
           #endregion
        }
        #endregion

        //local copy of structure used for get/get operations
	private STIMP017CT_Beamforming_MicBF _TIMP017CT_Beamforming_MicBF;
	/// <summary>
	/// The strings are first set directly to empty, which bypasses the setters and their events, so
	/// no getter returns the struct's default null. This holds even for a field that an override of
	/// SetDefaultValues does not assign. PropertyChanged has no subscribers yet, so the defaults
	/// raise no events here.
	/// </summary>
	public CTIMP017CT_Beamforming_MicBF()
	{
		_TIMP017CT_Beamforming_MicBF.TIMP017CT_Beamforming_MicBF_BF_MUTE_ON = string.Empty;
		_TIMP017CT_Beamforming_MicBF.TIMP017CT_Beamforming_MicBF_BF_MUTE_OFF = string.Empty;
		_TIMP017CT_Beamforming_MicBF.TIMP017CT_Beamforming_MicBF_BF_SER_NUMBER = string.Empty;
		_TIMP017CT_Beamforming_MicBF.TIMP017CT_Beamforming_MicBF_BF_PCB_NUMBER = string.Empty;
		_TIMP017CT_Beamforming_MicBF.RmrLabel = string.Empty;
		_TIMP017CT_Beamforming_MicBF.RmrType = string.Empty;
		// This is a virtual call, so a subclass override runs here, before the subclass's own
		// constructor body.
		SetDefaultValues();
	}

	/// <summary>
	/// Copy constructor: this() applies the defaults first, then SetValues copies every field
	/// through the setters, so the copy gets the same clamping and checks. A null argument throws
	/// NullReferenceException inside SetValues.
	/// </summary>
	public CTIMP017CT_Beamforming_MicBF(CTIMP017CT_Beamforming_MicBF timp017ct_beamforming_micbf) : this()
	{
		SetValues(timp017ct_beamforming_micbf);
	}

	~CTIMP017CT_Beamforming_MicBF()
	{
	}

	#region Property Declarations
#region getter/setter for TIMP017CT_Beamforming_MicBF_BF_BF_MODE

	/// <summary>
	/// Reads return the stored byte; writes are clamped to 2..3 before they are stored.
	/// </summary>
	public byte TIMP017CT_Beamforming_MicBF_BF_BF_MODE
	{
		get 
		{
			return _TIMP017CT_Beamforming_MicBF.TIMP017CT_Beamforming_MicBF_BF_BF_MODE;
		}
		set 
		{
			// Clamping and storing are skipped entirely when the new value equals the stored one.
			if(value != _TIMP017CT_Beamforming_MicBF.TIMP017CT_Beamforming_MicBF_BF_BF_MODE)
			{
				//make copy of incoming variable
				byte newTIMP017CT_Beamforming_MicBF_BF_BF_MODE = value;
				//check for max/min first
				//check max
				if(newTIMP017CT_Beamforming_MicBF_BF_BF_MODE > 3)
				{
					// Example: writing 7 stores 3.
					newTIMP017CT_Beamforming_MicBF_BF_BF_MODE = 3;  
				}
				//check min
				if(newTIMP017CT_Beamforming_MicBF_BF_BF_MODE < 2)
				{
					// Example: writing 0 or 1 stores 2, so any byte ends up in 2..3.
					newTIMP017CT_Beamforming_MicBF_BF_BF_MODE = 2;  
				}
				// After clamping, this check passes for every byte; it is still the gate that
				// decides whether the value is stored.
				if(IsValidTIMP017CT_Beamforming_MicBF_BF_BF_MODE(newTIMP017CT_Beamforming_MicBF_BF_BF_MODE))
				{

					_TIMP017CT_Beamforming_MicBF.TIMP017CT_Beamforming_MicBF_BF_BF_MODE = newTIMP017CT_Beamforming_MicBF_BF_BF_MODE;
				}
			}
			// This sits outside the change test, so listeners hear every write while notifications
			// are on. Example: with 3 stored, writing 9 clamps back to 3 and changes nothing, yet
			// the event still fires.
			if(_SendNotification)
			{
				// The string must match the property name exactly for data-bound views to refresh.
				OnPropertyChanged("TIMP017CT_Beamforming_MicBF_BF_BF_MODE");
			}
		}
	}
#endregion
#region getter/setter for TIMP017CT_Beamforming_MicBF_BF_ZONE_1

	/// <summary>
	/// Zone values are limited to 0..2. Like the mode, a write is clamped, validated and stored,
	/// and then always notified.
	/// </summary>
	public byte TIMP017CT_Beamforming_MicBF_BF_ZONE_1
	{
		get 
		{
			return _TIMP017CT_Beamforming_MicBF.TIMP017CT_Beamforming_MicBF_BF_ZONE_1;
		}
		set 
		{
			if(value != _TIMP017CT_Beamforming_MicBF.TIMP017CT_Beamforming_MicBF_BF_ZONE_1)
			{
				//make copy of incoming variable
				byte newTIMP017CT_Beamforming_MicBF_BF_ZONE_1 = value;
				//check for max/min first
				//check max
				if(newTIMP017CT_Beamforming_MicBF_BF_ZONE_1 > 2)
				{
					// Any byte above 2, such as 255, is stored as 2.
					newTIMP017CT_Beamforming_MicBF_BF_ZONE_1 = 2;  
				}
				//check min
				if(newTIMP017CT_Beamforming_MicBF_BF_ZONE_1 < 0)
				{
					newTIMP017CT_Beamforming_MicBF_BF_ZONE_1 = 0;  
				}
				// The value is already clamped, so this check only confirms the 0..2 range.
				if(IsValidTIMP017CT_Beamforming_MicBF_BF_ZONE_1(newTIMP017CT_Beamforming_MicBF_BF_ZONE_1))
				{

					_TIMP017CT_Beamforming_MicBF.TIMP017CT_Beamforming_MicBF_BF_ZONE_1 = newTIMP017CT_Beamforming_MicBF_BF_ZONE_1;
				}
			}
			// Fires even when the write left the stored value unchanged.
			if(_SendNotification)
			{
				OnPropertyChanged("TIMP017CT_Beamforming_MicBF_BF_ZONE_1");
			}
		}
	}
#endregion
#region getter/setter for TIMP017CT_Beamforming_MicBF_BF_ZONE_2

	/// <summary>
	/// Same 0..2 clamp and notify-on-every-write rule as ZONE_1.
	/// </summary>
	public byte TIMP017CT_Beamforming_MicBF_BF_ZONE_2
	{
		get 
		{
			return _TIMP017CT_Beamforming_MicBF.TIMP017CT_Beamforming_MicBF_BF_ZONE_2;
		}
		set 
		{
			if(value != _TIMP017CT_Beamforming_MicBF.TIMP017CT_Beamforming_MicBF_BF_ZONE_2)
			{
				//make copy of incoming variable
				byte newTIMP017CT_Beamforming_MicBF_BF_ZONE_2 = value;
				//check for max/min first
				//check max
				if(newTIMP017CT_Beamforming_MicBF_BF_ZONE_2 > 2)
				{
					// Example: 3 becomes 2.
					newTIMP017CT_Beamforming_MicBF_BF_ZONE_2 = 2;  
				}
				//check min
				if(newTIMP017CT_Beamforming_MicBF_BF_ZONE_2 < 0)
				{
					newTIMP017CT_Beamforming_MicBF_BF_ZONE_2 = 0;  
				}
				if(IsValidTIMP017CT_Beamforming_MicBF_BF_ZONE_2(newTIMP017CT_Beamforming_MicBF_BF_ZONE_2))
				{

					_TIMP017CT_Beamforming_MicBF.TIMP017CT_Beamforming_MicBF_BF_ZONE_2 = newTIMP017CT_Beamforming_MicBF_BF_ZONE_2;
				}
			}
			if(_SendNotification)
			{
				OnPropertyChanged("TIMP017CT_Beamforming_MicBF_BF_ZONE_2");
			}
		}
	}
#endregion
#region getter/setter for TIMP017CT_Beamforming_MicBF_BF_ZONE_3

	/// <summary>
	/// Same 0..2 clamp and notify-on-every-write rule as ZONE_1.
	/// </summary>
	public byte TIMP017CT_Beamforming_MicBF_BF_ZONE_3
	{
		get 
		{
			return _TIMP017CT_Beamforming_MicBF.TIMP017CT_Beamforming_MicBF_BF_ZONE_3;
		}
		set 
		{
			if(value != _TIMP017CT_Beamforming_MicBF.TIMP017CT_Beamforming_MicBF_BF_ZONE_3)
			{
				//make copy of incoming variable
				byte newTIMP017CT_Beamforming_MicBF_BF_ZONE_3 = value;
				//check for max/min first
				//check max
				if(newTIMP017CT_Beamforming_MicBF_BF_ZONE_3 > 2)
				{
					newTIMP017CT_Beamforming_MicBF_BF_ZONE_3 = 2;  
				}
				//check min
				if(newTIMP017CT_Beamforming_MicBF_BF_ZONE_3 < 0)
				{
					newTIMP017CT_Beamforming_MicBF_BF_ZONE_3 = 0;  
				}
				if(IsValidTIMP017CT_Beamforming_MicBF_BF_ZONE_3(newTIMP017CT_Beamforming_MicBF_BF_ZONE_3))
				{

					_TIMP017CT_Beamforming_MicBF.TIMP017CT_Beamforming_MicBF_BF_ZONE_3 = newTIMP017CT_Beamforming_MicBF_BF_ZONE_3;
				}
			}
			if(_SendNotification)
			{
				OnPropertyChanged("TIMP017CT_Beamforming_MicBF_BF_ZONE_3");
			}
		}
	}
#endregion
#region getter/setter for TIMP017CT_Beamforming_MicBF_BF_ZONE_4

	/// <summary>
	/// Same 0..2 clamp and notify-on-every-write rule as ZONE_1.
	/// </summary>
	public byte TIMP017CT_Beamforming_MicBF_BF_ZONE_4
	{
		get 
		{
			return _TIMP017CT_Beamforming_MicBF.TIMP017CT_Beamforming_MicBF_BF_ZONE_4;
		}
		set 
		{
			if(value != _TIMP017CT_Beamforming_MicBF.TIMP017CT_Beamforming_MicBF_BF_ZONE_4)
			{
				//make copy of incoming variable
				byte newTIMP017CT_Beamforming_MicBF_BF_ZONE_4 = value;
				//check for max/min first
				//check max
				if(newTIMP017CT_Beamforming_MicBF_BF_ZONE_4 > 2)
				{
					newTIMP017CT_Beamforming_MicBF_BF_ZONE_4 = 2;  
				}
				//check min
				if(newTIMP017CT_Beamforming_MicBF_BF_ZONE_4 < 0)
				{
					newTIMP017CT_Beamforming_MicBF_BF_ZONE_4 = 0;  
				}
				if(IsValidTIMP017CT_Beamforming_MicBF_BF_ZONE_4(newTIMP017CT_Beamforming_MicBF_BF_ZONE_4))
				{

					_TIMP017CT_Beamforming_MicBF.TIMP017CT_Beamforming_MicBF_BF_ZONE_4 = newTIMP017CT_Beamforming_MicBF_BF_ZONE_4;
				}
			}
			if(_SendNotification)
			{
				OnPropertyChanged("TIMP017CT_Beamforming_MicBF_BF_ZONE_4");
			}
		}
	}
#endregion
#region getter/setter for TIMP017CT_Beamforming_MicBF_BF_ZONE_5

	/// <summary>
	/// Same 0..2 clamp and notify-on-every-write rule as ZONE_1.
	/// </summary>
	public byte TIMP017CT_Beamforming_MicBF_BF_ZONE_5
	{
		get 
		{
			return _TIMP017CT_Beamforming_MicBF.TIMP017CT_Beamforming_MicBF_BF_ZONE_5;
		}
		set 
		{
			if(value != _TIMP017CT_Beamforming_MicBF.TIMP017CT_Beamforming_MicBF_BF_ZONE_5)
			{
				//make copy of incoming variable
				byte newTIMP017CT_Beamforming_MicBF_BF_ZONE_5 = value;
				//check for max/min first
				//check max
				if(newTIMP017CT_Beamforming_MicBF_BF_ZONE_5 > 2)
				{
					newTIMP017CT_Beamforming_MicBF_BF_ZONE_5 = 2;  
				}
				//check min
				if(newTIMP017CT_Beamforming_MicBF_BF_ZONE_5 < 0)
				{
					newTIMP017CT_Beamforming_MicBF_BF_ZONE_5 = 0;  
				}
				if(IsValidTIMP017CT_Beamforming_MicBF_BF_ZONE_5(newTIMP017CT_Beamforming_MicBF_BF_ZONE_5))
				{

					_TIMP017CT_Beamforming_MicBF.TIMP017CT_Beamforming_MicBF_BF_ZONE_5 = newTIMP017CT_Beamforming_MicBF_BF_ZONE_5;
				}
			}
			if(_SendNotification)
			{
				OnPropertyChanged("TIMP017CT_Beamforming_MicBF_BF_ZONE_5");
			}
		}
	}
#endregion
#region getter/setter for TIMP017CT_Beamforming_MicBF_BF_ZONE_6

	/// <summary>
	/// Same 0..2 clamp and notify-on-every-write rule as ZONE_1.
	/// </summary>
	public byte TIMP017CT_Beamforming_MicBF_BF_ZONE_6
	{
		get 
		{
			return _TIMP017CT_Beamforming_MicBF.TIMP017CT_Beamforming_MicBF_BF_ZONE_6;
		}
		set 
		{
			if(value != _TIMP017CT_Beamforming_MicBF.TIMP017CT_Beamforming_MicBF_BF_ZONE_6)
			{
				//make copy of incoming variable
				byte newTIMP017CT_Beamforming_MicBF_BF_ZONE_6 = value;
				//check for max/min first
				//check max
				if(newTIMP017CT_Beamforming_MicBF_BF_ZONE_6 > 2)
				{
					newTIMP017CT_Beamforming_MicBF_BF_ZONE_6 = 2;  
				}
				//check min
				if(newTIMP017CT_Beamforming_MicBF_BF_ZONE_6 < 0)
				{
					newTIMP017CT_Beamforming_MicBF_BF_ZONE_6 = 0;  
				}
				if(IsValidTIMP017CT_Beamforming_MicBF_BF_ZONE_6(newTIMP017CT_Beamforming_MicBF_BF_ZONE_6))
				{

					_TIMP017CT_Beamforming_MicBF.TIMP017CT_Beamforming_MicBF_BF_ZONE_6 = newTIMP017CT_Beamforming_MicBF_BF_ZONE_6;
				}
			}
			if(_SendNotification)
			{
				OnPropertyChanged("TIMP017CT_Beamforming_MicBF_BF_ZONE_6");
			}
		}
	}
#endregion
#region getter/setter for TIMP017CT_Beamforming_MicBF_BF_MUTE_ON

	/// <summary>
	/// Strings are not clamped. A null value, or one over 200 characters, fails the check and the
	/// old value is kept without any error, though PropertyChanged still fires.
	/// </summary>
	public string TIMP017CT_Beamforming_MicBF_BF_MUTE_ON
	{
		get 
		{
			return _TIMP017CT_Beamforming_MicBF.TIMP017CT_Beamforming_MicBF_BF_MUTE_ON;
		}
		set 
		{
			if(value != _TIMP017CT_Beamforming_MicBF.TIMP017CT_Beamforming_MicBF_BF_MUTE_ON)
			{
				//make copy of incoming variable
				string newTIMP017CT_Beamforming_MicBF_BF_MUTE_ON = value;
				// Keeping the stored length at 200 or less is what lets GetEPACommandPayload pad
				// this field to an exact 200-character slot.
				if(IsValidTIMP017CT_Beamforming_MicBF_BF_MUTE_ON(newTIMP017CT_Beamforming_MicBF_BF_MUTE_ON))
				{

					_TIMP017CT_Beamforming_MicBF.TIMP017CT_Beamforming_MicBF_BF_MUTE_ON = newTIMP017CT_Beamforming_MicBF_BF_MUTE_ON;
				}
			}
			if(_SendNotification)
			{
				OnPropertyChanged("TIMP017CT_Beamforming_MicBF_BF_MUTE_ON");
			}
		}
	}
#endregion
#region getter/setter for TIMP017CT_Beamforming_MicBF_BF_MUTE_OFF

	/// <summary>
	/// Same rule as MUTE_ON: null or over 200 characters is dropped, and the previous value stays.
	/// </summary>
	public string TIMP017CT_Beamforming_MicBF_BF_MUTE_OFF
	{
		get 
		{
			return _TIMP017CT_Beamforming_MicBF.TIMP017CT_Beamforming_MicBF_BF_MUTE_OFF;
		}
		set 
		{
			if(value != _TIMP017CT_Beamforming_MicBF.TIMP017CT_Beamforming_MicBF_BF_MUTE_OFF)
			{
				//make copy of incoming variable
				string newTIMP017CT_Beamforming_MicBF_BF_MUTE_OFF = value;
				if(IsValidTIMP017CT_Beamforming_MicBF_BF_MUTE_OFF(newTIMP017CT_Beamforming_MicBF_BF_MUTE_OFF))
				{

					_TIMP017CT_Beamforming_MicBF.TIMP017CT_Beamforming_MicBF_BF_MUTE_OFF = newTIMP017CT_Beamforming_MicBF_BF_MUTE_OFF;
				}
			}
			if(_SendNotification)
			{
				OnPropertyChanged("TIMP017CT_Beamforming_MicBF_BF_MUTE_OFF");
			}
		}
	}
#endregion
#region getter/setter for TIMP017CT_Beamforming_MicBF_BF_SER_NUMBER

	/// <summary>
	/// Limited to 13 characters; a longer string is dropped, and the previous value stays.
	/// </summary>
	public string TIMP017CT_Beamforming_MicBF_BF_SER_NUMBER
	{
		get 
		{
			return _TIMP017CT_Beamforming_MicBF.TIMP017CT_Beamforming_MicBF_BF_SER_NUMBER;
		}
		set 
		{
			if(value != _TIMP017CT_Beamforming_MicBF.TIMP017CT_Beamforming_MicBF_BF_SER_NUMBER)
			{
				//make copy of incoming variable
				string newTIMP017CT_Beamforming_MicBF_BF_SER_NUMBER = value;
				// This limit keeps the 13-character payload slot exact, so the PCB slot that
				// follows starts at a fixed offset.
				if(IsValidTIMP017CT_Beamforming_MicBF_BF_SER_NUMBER(newTIMP017CT_Beamforming_MicBF_BF_SER_NUMBER))
				{

					_TIMP017CT_Beamforming_MicBF.TIMP017CT_Beamforming_MicBF_BF_SER_NUMBER = newTIMP017CT_Beamforming_MicBF_BF_SER_NUMBER;
				}
			}
			if(_SendNotification)
			{
				OnPropertyChanged("TIMP017CT_Beamforming_MicBF_BF_SER_NUMBER");
			}
		}
	}
#endregion
#region getter/setter for TIMP017CT_Beamforming_MicBF_BF_PCB_NUMBER

	/// <summary>
	/// Limited to 13 characters, like the serial number. It is the last slot in the command
	/// payload.
	/// </summary>
	public string TIMP017CT_Beamforming_MicBF_BF_PCB_NUMBER
	{
		get 
		{
			return _TIMP017CT_Beamforming_MicBF.TIMP017CT_Beamforming_MicBF_BF_PCB_NUMBER;
		}
		set 
		{
			if(value != _TIMP017CT_Beamforming_MicBF.TIMP017CT_Beamforming_MicBF_BF_PCB_NUMBER)
			{
				//make copy of incoming variable
				string newTIMP017CT_Beamforming_MicBF_BF_PCB_NUMBER = value;
				if(IsValidTIMP017CT_Beamforming_MicBF_BF_PCB_NUMBER(newTIMP017CT_Beamforming_MicBF_BF_PCB_NUMBER))
				{

					_TIMP017CT_Beamforming_MicBF.TIMP017CT_Beamforming_MicBF_BF_PCB_NUMBER = newTIMP017CT_Beamforming_MicBF_BF_PCB_NUMBER;
				}
			}
			if(_SendNotification)
			{
				OnPropertyChanged("TIMP017CT_Beamforming_MicBF_BF_PCB_NUMBER");
			}
		}
	}
#endregion
#region getter/setter for ID

	/// <summary>
	/// Used as the instance number in the config strings built by GetEPAConfigString and
	/// GetEPAGroupConfigString.
	/// </summary>
	public uint ID
	{
		get 
		{
			return _TIMP017CT_Beamforming_MicBF.ID;
		}
		set 
		{
			if(value != _TIMP017CT_Beamforming_MicBF.ID)
			{
				//make copy of incoming variable
				uint newID = value;
				//check for max/min first
				//check max
				if(newID > 4294967040)
				{
					// Example: 4294967295 is stored as 4294967040; smaller values are stored
					// unchanged.
					newID = 4294967040;  
				}
				//check min
				if(newID < 0)
				{
					newID = 0;  
				}
				// After clamping, every uint passes this check.
				if(IsValidID(newID))
				{

					_TIMP017CT_Beamforming_MicBF.ID = newID;
				}
			}
			if(_SendNotification)
			{
				OnPropertyChanged("ID");
			}
		}
	}
#endregion
#region getter/setter for RmrLabel

	/// <summary>
	/// Accepts up to 255 characters; null or anything longer keeps the old value. It is not part of
	/// payloads, config lines or macros, but Equals compares it.
	/// </summary>
	public string RmrLabel
	{
		get 
		{
			return _TIMP017CT_Beamforming_MicBF.RmrLabel;
		}
		set 
		{
			if(value != _TIMP017CT_Beamforming_MicBF.RmrLabel)
			{
				//make copy of incoming variable
				string newRmrLabel = value;
				if(IsValidRmrLabel(newRmrLabel))
				{

					_TIMP017CT_Beamforming_MicBF.RmrLabel = newRmrLabel;
				}
			}
			if(_SendNotification)
			{
				OnPropertyChanged("RmrLabel");
			}
		}
	}
#endregion
#region getter/setter for RmrType

	/// <summary>
	/// Same 255-character rule as RmrLabel, and likewise left out of payloads, config lines and
	/// macros.
	/// </summary>
	public string RmrType
	{
		get 
		{
			return _TIMP017CT_Beamforming_MicBF.RmrType;
		}
		set 
		{
			if(value != _TIMP017CT_Beamforming_MicBF.RmrType)
			{
				//make copy of incoming variable
				string newRmrType = value;
				if(IsValidRmrType(newRmrType))
				{

					_TIMP017CT_Beamforming_MicBF.RmrType = newRmrType;
				}
			}
			if(_SendNotification)
			{
				OnPropertyChanged("RmrType");
			}
		}
	}
#endregion
	#endregion

	#region Property Definitions
#region TIMP017CT_Beamforming_MicBF_BF_BF_MODE

	/// <summary>
	/// Parameter numbers 1 to 11 match the numbers written into config lines and the cases in
	/// GetEPAMacroString.
	/// </summary>
	public static uint TIMP017CT_Beamforming_MicBF_BF_BF_MODE_ParameterNumber
	{
		get { return 1; }
	}

	/// <summary>
	/// Width of this field's slot in the command payload, and its share of the total from
	/// GetEPAPayloadLength.
	/// </summary>
	public static uint TIMP017CT_Beamforming_MicBF_BF_BF_MODE_MaxParameterSize
	{
		get { return 3; }
	}

	public static uint TIMP017CT_Beamforming_MicBF_BF_BF_MODE_PropertyID
	{
		// Evaluates to 0xc00 + 0xa2 = 3234. The following fields step the low byte up by one,
		// ending at 0xcac = 3244 for PCB_NUMBER.
		get { return ((0xc << 8) + 0xa2); }
	}


#endregion
#region TIMP017CT_Beamforming_MicBF_BF_ZONE_1

	/// <summary>
	/// Zone parameters run from 2 for ZONE_1 to 7 for ZONE_6.
	/// </summary>
	public static uint TIMP017CT_Beamforming_MicBF_BF_ZONE_1_ParameterNumber
	{
		get { return 2; }
	}

	public static uint TIMP017CT_Beamforming_MicBF_BF_ZONE_1_MaxParameterSize
	{
		// Each zone and the mode take a 3-character slot, enough for the up to 3 decimal digits a
		// byte can have.
		get { return 3; }
	}

	public static uint TIMP017CT_Beamforming_MicBF_BF_ZONE_1_PropertyID
	{
		get { return ((0xc << 8) + 0xa3); }
	}


#endregion
#region TIMP017CT_Beamforming_MicBF_BF_ZONE_2

	public static uint TIMP017CT_Beamforming_MicBF_BF_ZONE_2_ParameterNumber
	{
		get { return 3; }
	}

	public static uint TIMP017CT_Beamforming_MicBF_BF_ZONE_2_MaxParameterSize
	{
		get { return 3; }
	}

	public static uint TIMP017CT_Beamforming_MicBF_BF_ZONE_2_PropertyID
	{
		get { return ((0xc << 8) + 0xa4); }
	}


#endregion
#region TIMP017CT_Beamforming_MicBF_BF_ZONE_3

	public static uint TIMP017CT_Beamforming_MicBF_BF_ZONE_3_ParameterNumber
	{
		get { return 4; }
	}

	public static uint TIMP017CT_Beamforming_MicBF_BF_ZONE_3_MaxParameterSize
	{
		get { return 3; }
	}

	public static uint TIMP017CT_Beamforming_MicBF_BF_ZONE_3_PropertyID
	{
		get { return ((0xc << 8) + 0xa5); }
	}


#endregion
#region TIMP017CT_Beamforming_MicBF_BF_ZONE_4

	public static uint TIMP017CT_Beamforming_MicBF_BF_ZONE_4_ParameterNumber
	{
		get { return 5; }
	}

	public static uint TIMP017CT_Beamforming_MicBF_BF_ZONE_4_MaxParameterSize
	{
		get { return 3; }
	}

	public static uint TIMP017CT_Beamforming_MicBF_BF_ZONE_4_PropertyID
	{
		get { return ((0xc << 8) + 0xa6); }
	}


#endregion
#region TIMP017CT_Beamforming_MicBF_BF_ZONE_5

	public static uint TIMP017CT_Beamforming_MicBF_BF_ZONE_5_ParameterNumber
	{
		get { return 6; }
	}

	public static uint TIMP017CT_Beamforming_MicBF_BF_ZONE_5_MaxParameterSize
	{
		get { return 3; }
	}

	public static uint TIMP017CT_Beamforming_MicBF_BF_ZONE_5_PropertyID
	{
		get { return ((0xc << 8) + 0xa7); }
	}


#endregion
#region TIMP017CT_Beamforming_MicBF_BF_ZONE_6

	public static uint TIMP017CT_Beamforming_MicBF_BF_ZONE_6_ParameterNumber
	{
		get { return 7; }
	}

	public static uint TIMP017CT_Beamforming_MicBF_BF_ZONE_6_MaxParameterSize
	{
		get { return 3; }
	}

	public static uint TIMP017CT_Beamforming_MicBF_BF_ZONE_6_PropertyID
	{
		get { return ((0xc << 8) + 0xa8); }
	}


#endregion
#region TIMP017CT_Beamforming_MicBF_BF_MUTE_ON

	public static uint TIMP017CT_Beamforming_MicBF_BF_MUTE_ON_ParameterNumber
	{
		get { return 8; }
	}

	public static uint TIMP017CT_Beamforming_MicBF_BF_MUTE_ON_MaxParameterSize
	{
		// A 200-character slot, the same limit the setter enforces.
		get { return 200; }
	}

	public static uint TIMP017CT_Beamforming_MicBF_BF_MUTE_ON_PropertyID
	{
		get { return ((0xc << 8) + 0xa9); }
	}


#endregion
#region TIMP017CT_Beamforming_MicBF_BF_MUTE_OFF

	public static uint TIMP017CT_Beamforming_MicBF_BF_MUTE_OFF_ParameterNumber
	{
		get { return 9; }
	}

	public static uint TIMP017CT_Beamforming_MicBF_BF_MUTE_OFF_MaxParameterSize
	{
		get { return 200; }
	}

	public static uint TIMP017CT_Beamforming_MicBF_BF_MUTE_OFF_PropertyID
	{
		get { return ((0xc << 8) + 0xaa); }
	}


#endregion
#region TIMP017CT_Beamforming_MicBF_BF_SER_NUMBER

	public static uint TIMP017CT_Beamforming_MicBF_BF_SER_NUMBER_ParameterNumber
	{
		get { return 10; }
	}

	public static uint TIMP017CT_Beamforming_MicBF_BF_SER_NUMBER_MaxParameterSize
	{
		// A 13-character slot, matching the setter's limit.
		get { return 13; }
	}

	public static uint TIMP017CT_Beamforming_MicBF_BF_SER_NUMBER_PropertyID
	{
		get { return ((0xc << 8) + 0xab); }
	}


#endregion
#region TIMP017CT_Beamforming_MicBF_BF_PCB_NUMBER

	public static uint TIMP017CT_Beamforming_MicBF_BF_PCB_NUMBER_ParameterNumber
	{
		get { return 11; }
	}

	public static uint TIMP017CT_Beamforming_MicBF_BF_PCB_NUMBER_MaxParameterSize
	{
		get { return 13; }
	}

	public static uint TIMP017CT_Beamforming_MicBF_BF_PCB_NUMBER_PropertyID
	{
		get { return ((0xc << 8) + 0xac); }
	}


#endregion
#region ID
    /// <summary>
    /// unique id
    /// </summary>

	public static uint ID_ParameterNumber
	{
		// ID, RmrLabel and RmrType have parameter number 0 and size 0, so they add nothing to the
		// payload length and get no payload slot.
		get { return 0; }
	}

	public static uint ID_MaxParameterSize
	{
		get { return 0; }
	}

	public static uint ID_PropertyID
	{
		// (0x15 << 8) + 0x68 = 5376 + 104 = 5480.
		get { return ((0x15 << 8) + 0x68); }
	}


#endregion
#region RmrLabel
    /// <summary>
    /// rmrlabel
    /// </summary>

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
		// (0x1 << 16) + 0x2 = 65538; RmrType below gives 65539.
		get { return ((0x1 << 16) + 0x2); }
	}


#endregion
#region RmrType
    /// <summary>
    /// rmrtype
    /// </summary>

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
		get { return ((0x1 << 16) + 0x3); }
	}


#endregion
	#endregion


	/// <summary>
	/// Assigns through the setters, so each default is range-checked and raises PropertyChanged
	/// while notifications are on. Subclasses may override it, and it also runs from the
	/// constructor.
	/// </summary>
	public virtual void SetDefaultValues()
	{
		 // The mode starts at 2, the bottom of its range.
		 TIMP017CT_Beamforming_MicBF_BF_BF_MODE = 2;
		 // Each zone starts at 1, the middle of 0..2.
		 TIMP017CT_Beamforming_MicBF_BF_ZONE_1 = 1;
		 TIMP017CT_Beamforming_MicBF_BF_ZONE_2 = 1;
		 TIMP017CT_Beamforming_MicBF_BF_ZONE_3 = 1;
		 TIMP017CT_Beamforming_MicBF_BF_ZONE_4 = 1;
		 TIMP017CT_Beamforming_MicBF_BF_ZONE_5 = 1;
		 TIMP017CT_Beamforming_MicBF_BF_ZONE_6 = 1;
		 TIMP017CT_Beamforming_MicBF_BF_MUTE_ON = "";
		 TIMP017CT_Beamforming_MicBF_BF_MUTE_OFF = "";
		 TIMP017CT_Beamforming_MicBF_BF_SER_NUMBER = "";
		 TIMP017CT_Beamforming_MicBF_BF_PCB_NUMBER = "";
		 // ID 0 equals the struct's initial value, so on a fresh object the setter stores nothing
		 // new, though it still notifies.
		 ID = 0;
		 RmrLabel = "";
		 RmrType = "";
	}

	/// <summary>
	/// Copies field by field, in declaration order, through this instance's setters. The target
	/// therefore raises one event per field while notifications are on, and the source is only
	/// read.
	/// </summary>
	public void SetValues(CTIMP017CT_Beamforming_MicBF timp017ct_beamforming_micbf)
	{
		 TIMP017CT_Beamforming_MicBF_BF_BF_MODE = timp017ct_beamforming_micbf.TIMP017CT_Beamforming_MicBF_BF_BF_MODE;
		 TIMP017CT_Beamforming_MicBF_BF_ZONE_1 = timp017ct_beamforming_micbf.TIMP017CT_Beamforming_MicBF_BF_ZONE_1;
		 TIMP017CT_Beamforming_MicBF_BF_ZONE_2 = timp017ct_beamforming_micbf.TIMP017CT_Beamforming_MicBF_BF_ZONE_2;
		 TIMP017CT_Beamforming_MicBF_BF_ZONE_3 = timp017ct_beamforming_micbf.TIMP017CT_Beamforming_MicBF_BF_ZONE_3;
		 TIMP017CT_Beamforming_MicBF_BF_ZONE_4 = timp017ct_beamforming_micbf.TIMP017CT_Beamforming_MicBF_BF_ZONE_4;
		 TIMP017CT_Beamforming_MicBF_BF_ZONE_5 = timp017ct_beamforming_micbf.TIMP017CT_Beamforming_MicBF_BF_ZONE_5;
		 TIMP017CT_Beamforming_MicBF_BF_ZONE_6 = timp017ct_beamforming_micbf.TIMP017CT_Beamforming_MicBF_BF_ZONE_6;
		 TIMP017CT_Beamforming_MicBF_BF_MUTE_ON = timp017ct_beamforming_micbf.TIMP017CT_Beamforming_MicBF_BF_MUTE_ON;
		 TIMP017CT_Beamforming_MicBF_BF_MUTE_OFF = timp017ct_beamforming_micbf.TIMP017CT_Beamforming_MicBF_BF_MUTE_OFF;
		 TIMP017CT_Beamforming_MicBF_BF_SER_NUMBER = timp017ct_beamforming_micbf.TIMP017CT_Beamforming_MicBF_BF_SER_NUMBER;
		 TIMP017CT_Beamforming_MicBF_BF_PCB_NUMBER = timp017ct_beamforming_micbf.TIMP017CT_Beamforming_MicBF_BF_PCB_NUMBER;
		 ID = timp017ct_beamforming_micbf.ID;
		 RmrLabel = timp017ct_beamforming_micbf.RmrLabel;
		 RmrType = timp017ct_beamforming_micbf.RmrType;
	}

    /// <summary>
    /// Compares all fourteen stored fields of the two backing structs. Strings use ==, which
    /// compares their contents. A null argument, or an object that is neither this class nor a
    /// subclass, returns false before any cast.
    /// </summary>
    public override bool Equals(object other)
    {
	// The `is` test is false for null, so the casts below never see a null.
	if(!(other is CTIMP017CT_Beamforming_MicBF))
        {
	        return false;
	}

        if(_TIMP017CT_Beamforming_MicBF.TIMP017CT_Beamforming_MicBF_BF_BF_MODE != ((CTIMP017CT_Beamforming_MicBF)other)._TIMP017CT_Beamforming_MicBF.TIMP017CT_Beamforming_MicBF_BF_BF_MODE)
	{
		return false;
	}
	if(_TIMP017CT_Beamforming_MicBF.TIMP017CT_Beamforming_MicBF_BF_ZONE_1 != ((CTIMP017CT_Beamforming_MicBF)other)._TIMP017CT_Beamforming_MicBF.TIMP017CT_Beamforming_MicBF_BF_ZONE_1)
	{
		return false;
	}
	if(_TIMP017CT_Beamforming_MicBF.TIMP017CT_Beamforming_MicBF_BF_ZONE_2 != ((CTIMP017CT_Beamforming_MicBF)other)._TIMP017CT_Beamforming_MicBF.TIMP017CT_Beamforming_MicBF_BF_ZONE_2)
	{
		return false;
	}
	if(_TIMP017CT_Beamforming_MicBF.TIMP017CT_Beamforming_MicBF_BF_ZONE_3 != ((CTIMP017CT_Beamforming_MicBF)other)._TIMP017CT_Beamforming_MicBF.TIMP017CT_Beamforming_MicBF_BF_ZONE_3)
	{
		return false;
	}
	if(_TIMP017CT_Beamforming_MicBF.TIMP017CT_Beamforming_MicBF_BF_ZONE_4 != ((CTIMP017CT_Beamforming_MicBF)other)._TIMP017CT_Beamforming_MicBF.TIMP017CT_Beamforming_MicBF_BF_ZONE_4)
	{
		return false;
	}
	if(_TIMP017CT_Beamforming_MicBF.TIMP017CT_Beamforming_MicBF_BF_ZONE_5 != ((CTIMP017CT_Beamforming_MicBF)other)._TIMP017CT_Beamforming_MicBF.TIMP017CT_Beamforming_MicBF_BF_ZONE_5)
	{
		return false;
	}
	if(_TIMP017CT_Beamforming_MicBF.TIMP017CT_Beamforming_MicBF_BF_ZONE_6 != ((CTIMP017CT_Beamforming_MicBF)other)._TIMP017CT_Beamforming_MicBF.TIMP017CT_Beamforming_MicBF_BF_ZONE_6)
	{
		return false;
	}
	if(_TIMP017CT_Beamforming_MicBF.TIMP017CT_Beamforming_MicBF_BF_MUTE_ON != ((CTIMP017CT_Beamforming_MicBF)other)._TIMP017CT_Beamforming_MicBF.TIMP017CT_Beamforming_MicBF_BF_MUTE_ON)
	{
		return false;
	}
	if(_TIMP017CT_Beamforming_MicBF.TIMP017CT_Beamforming_MicBF_BF_MUTE_OFF != ((CTIMP017CT_Beamforming_MicBF)other)._TIMP017CT_Beamforming_MicBF.TIMP017CT_Beamforming_MicBF_BF_MUTE_OFF)
	{
		return false;
	}
	if(_TIMP017CT_Beamforming_MicBF.TIMP017CT_Beamforming_MicBF_BF_SER_NUMBER != ((CTIMP017CT_Beamforming_MicBF)other)._TIMP017CT_Beamforming_MicBF.TIMP017CT_Beamforming_MicBF_BF_SER_NUMBER)
	{
		return false;
	}
	if(_TIMP017CT_Beamforming_MicBF.TIMP017CT_Beamforming_MicBF_BF_PCB_NUMBER != ((CTIMP017CT_Beamforming_MicBF)other)._TIMP017CT_Beamforming_MicBF.TIMP017CT_Beamforming_MicBF_BF_PCB_NUMBER)
	{
		return false;
	}
	if(_TIMP017CT_Beamforming_MicBF.ID != ((CTIMP017CT_Beamforming_MicBF)other)._TIMP017CT_Beamforming_MicBF.ID)
	{
		return false;
	}
	if(_TIMP017CT_Beamforming_MicBF.RmrLabel != ((CTIMP017CT_Beamforming_MicBF)other)._TIMP017CT_Beamforming_MicBF.RmrLabel)
	{
		return false;
	}
	if(_TIMP017CT_Beamforming_MicBF.RmrType != ((CTIMP017CT_Beamforming_MicBF)other)._TIMP017CT_Beamforming_MicBF.RmrType)
	{
		return false;
	}
        return true;
    }

    public override int GetHashCode()
    {
        return base.GetHashCode();
    }

    public virtual bool IsValid()
    {
	bool valid = false;
        valid |= IsValidTIMP017CT_Beamforming_MicBF_BF_BF_MODE(_TIMP017CT_Beamforming_MicBF.TIMP017CT_Beamforming_MicBF_BF_BF_MODE);
	valid |= IsValidTIMP017CT_Beamforming_MicBF_BF_ZONE_1(_TIMP017CT_Beamforming_MicBF.TIMP017CT_Beamforming_MicBF_BF_ZONE_1);
	valid |= IsValidTIMP017CT_Beamforming_MicBF_BF_ZONE_2(_TIMP017CT_Beamforming_MicBF.TIMP017CT_Beamforming_MicBF_BF_ZONE_2);
	valid |= IsValidTIMP017CT_Beamforming_MicBF_BF_ZONE_3(_TIMP017CT_Beamforming_MicBF.TIMP017CT_Beamforming_MicBF_BF_ZONE_3);
	valid |= IsValidTIMP017CT_Beamforming_MicBF_BF_ZONE_4(_TIMP017CT_Beamforming_MicBF.TIMP017CT_Beamforming_MicBF_BF_ZONE_4);
	valid |= IsValidTIMP017CT_Beamforming_MicBF_BF_ZONE_5(_TIMP017CT_Beamforming_MicBF.TIMP017CT_Beamforming_MicBF_BF_ZONE_5);
	valid |= IsValidTIMP017CT_Beamforming_MicBF_BF_ZONE_6(_TIMP017CT_Beamforming_MicBF.TIMP017CT_Beamforming_MicBF_BF_ZONE_6);
	valid |= IsValidTIMP017CT_Beamforming_MicBF_BF_MUTE_ON(_TIMP017CT_Beamforming_MicBF.TIMP017CT_Beamforming_MicBF_BF_MUTE_ON);
	valid |= IsValidTIMP017CT_Beamforming_MicBF_BF_MUTE_OFF(_TIMP017CT_Beamforming_MicBF.TIMP017CT_Beamforming_MicBF_BF_MUTE_OFF);
	valid |= IsValidTIMP017CT_Beamforming_MicBF_BF_SER_NUMBER(_TIMP017CT_Beamforming_MicBF.TIMP017CT_Beamforming_MicBF_BF_SER_NUMBER);
	valid |= IsValidTIMP017CT_Beamforming_MicBF_BF_PCB_NUMBER(_TIMP017CT_Beamforming_MicBF.TIMP017CT_Beamforming_MicBF_BF_PCB_NUMBER);
	valid |= IsValidID(_TIMP017CT_Beamforming_MicBF.ID);
	valid |= IsValidRmrLabel(_TIMP017CT_Beamforming_MicBF.RmrLabel);
	valid |= IsValidRmrType(_TIMP017CT_Beamforming_MicBF.RmrType);
	return valid;
    }

    //This function should only be called for group settings since it has no instance ID
    public virtual void GetEPAConfigString(ref string configString)
    {
        // Builds the prefix "7,<ID>,". With ID 5 that is "7,5,", and the mode line then reads
        // "7,5,7,1,2" for mode 2.
        string instIdString = (string.Format("{0},{1},", (ushort)7, ID));
        // Appends to configString instead of replacing it, so several blocks can be collected in
        // one string.
        GetEPAConfigString(instIdString, ref configString);
    }
    
    //Groups do not go through here because the groups do not have an InstID.  The way to get to here is through GetEPAGroupConfigString and creating the prestring that is needed.
    public virtual void GetEPAConfigString(string configBeginning, ref string configString)
    {
        // Each line is the prefix, block number 7, the parameter number and the value, ended by CR
        // LF. Only parameters 1 to 9 are written, so the serial and PCB numbers (10 and 11) never
        // appear.
        configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)7, 1, TIMP017CT_Beamforming_MicBF_BF_BF_MODE);
        configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)7, 2, TIMP017CT_Beamforming_MicBF_BF_ZONE_1);
        configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)7, 3, TIMP017CT_Beamforming_MicBF_BF_ZONE_2);
        configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)7, 4, TIMP017CT_Beamforming_MicBF_BF_ZONE_3);
        configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)7, 5, TIMP017CT_Beamforming_MicBF_BF_ZONE_4);
        configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)7, 6, TIMP017CT_Beamforming_MicBF_BF_ZONE_5);
        configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)7, 7, TIMP017CT_Beamforming_MicBF_BF_ZONE_6);
        // String values are written as stored; an empty MUTE_ON with prefix "7,5," gives
        // "7,5,7,8," followed by CR LF.
        configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)7, 8, TIMP017CT_Beamforming_MicBF_BF_MUTE_ON);
        configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)7, 9, TIMP017CT_Beamforming_MicBF_BF_MUTE_OFF);
    }
    
    //This only gets called for group setting
    public virtual void GetEPAGroupConfigString(ref string configString)
    {
        // Overwrites configString instead of appending. With ID 5 the result is "7,5", with no
        // trailing comma or line end.
        configString = string.Format("{0},{1}", (ushort)7, ID);
    }

    /// <summary>
    /// Clears macrostring first, so any unmatched block or parameter returns an empty string.
    /// </summary>
    public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
    {
	macrostring = string.Empty;
        string instIdString = string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);
        //only check subblocknumber
	if(subBlockNumber == 7)
	{
		   // Only block 7 is handled; any other block number leaves the result empty.
		   switch(parameterNumber)
		   {
		
                case 1:  
                   // The result is "prefix,value"; with prefix "P" and mode 3 it is "P,3".
                   macrostring = string.Format("{0},{1}", prefix, TIMP017CT_Beamforming_MicBF_BF_BF_MODE);
                   break;


                case 2:  
                   // Zone cases follow the same pattern. Parameter 2 with ZONE_1 at 1 and prefix
                   // "P" gives "P,1".
                   macrostring = string.Format("{0},{1}", prefix, TIMP017CT_Beamforming_MicBF_BF_ZONE_1);
                   break;


                case 3:  
                   macrostring = string.Format("{0},{1}", prefix, TIMP017CT_Beamforming_MicBF_BF_ZONE_2);
                   break;


                case 4:  
                   macrostring = string.Format("{0},{1}", prefix, TIMP017CT_Beamforming_MicBF_BF_ZONE_3);
                   break;


                case 5:  
                   macrostring = string.Format("{0},{1}", prefix, TIMP017CT_Beamforming_MicBF_BF_ZONE_4);
                   break;


                case 6:  
                   macrostring = string.Format("{0},{1}", prefix, TIMP017CT_Beamforming_MicBF_BF_ZONE_5);
                   break;


                case 7:  
                   macrostring = string.Format("{0},{1}", prefix, TIMP017CT_Beamforming_MicBF_BF_ZONE_6);
                   break;


                case 8:  
                   // Strings are inserted as stored, so an empty MUTE_ON gives "P,".
                   macrostring = string.Format("{0},{1}", prefix, TIMP017CT_Beamforming_MicBF_BF_MUTE_ON);
                   break;


                case 9:  
                   macrostring = string.Format("{0},{1}", prefix, TIMP017CT_Beamforming_MicBF_BF_MUTE_OFF);
                   break;

		 // Serial and PCB numbers produce no macro, like any unknown parameter number.
		 case 10:
		   //do not allow any local macros
		   break;
		 case 11:
		   //do not allow any local macros
		   break;
		 default:
		   //do not allow any local macros
		   break;
		}
	}
    }

    /// <summary>
    /// Sums each payload field's MaxParameterSize. Seven 3-character numbers give 21; adding 200 +
    /// 200 + 13 + 13, plus 0 for ID, gives the text "447". RmrLabel and RmrType are not counted.
    /// </summary>
    public virtual void GetEPAPayloadLength(ref string payloadLength)
    {
	uint length = 0;
	length += TIMP017CT_Beamforming_MicBF_BF_BF_MODE_MaxParameterSize;
	length += TIMP017CT_Beamforming_MicBF_BF_ZONE_1_MaxParameterSize;
	length += TIMP017CT_Beamforming_MicBF_BF_ZONE_2_MaxParameterSize;
	length += TIMP017CT_Beamforming_MicBF_BF_ZONE_3_MaxParameterSize;
	length += TIMP017CT_Beamforming_MicBF_BF_ZONE_4_MaxParameterSize;
	length += TIMP017CT_Beamforming_MicBF_BF_ZONE_5_MaxParameterSize;
	length += TIMP017CT_Beamforming_MicBF_BF_ZONE_6_MaxParameterSize;
	length += TIMP017CT_Beamforming_MicBF_BF_MUTE_ON_MaxParameterSize;
	length += TIMP017CT_Beamforming_MicBF_BF_MUTE_OFF_MaxParameterSize;
	length += TIMP017CT_Beamforming_MicBF_BF_SER_NUMBER_MaxParameterSize;
	length += TIMP017CT_Beamforming_MicBF_BF_PCB_NUMBER_MaxParameterSize;
	length += ID_MaxParameterSize;
	// Replaces payloadLength instead of appending to it.
	payloadLength = string.Format("{0}", length);
    }

    /// <summary>
    /// Appends to the existing payload rather than replacing it, so a caller can build a message
    /// from several blocks. The seven numeric fields go out in order at 3 characters each; the four
    /// strings are padded with NUL characters to their MaxParameterSize.
    /// </summary>
    public virtual void GetEPACommandPayload(ref string payload)
    {
                // The field order here is the order SetEPACommandPayload reads back. The third
                // argument is the value's digit count, for example 1 for mode 2.
                payload += C1Packet.ConvertNumberToString(TIMP017CT_Beamforming_MicBF_BF_BF_MODE, TIMP017CT_Beamforming_MicBF_BF_BF_MODE_MaxParameterSize, TIMP017CT_Beamforming_MicBF_BF_BF_MODE.ToString().Length);
                payload += C1Packet.ConvertNumberToString(TIMP017CT_Beamforming_MicBF_BF_ZONE_1, TIMP017CT_Beamforming_MicBF_BF_ZONE_1_MaxParameterSize, TIMP017CT_Beamforming_MicBF_BF_ZONE_1.ToString().Length);
                payload += C1Packet.ConvertNumberToString(TIMP017CT_Beamforming_MicBF_BF_ZONE_2, TIMP017CT_Beamforming_MicBF_BF_ZONE_2_MaxParameterSize, TIMP017CT_Beamforming_MicBF_BF_ZONE_2.ToString().Length);
                payload += C1Packet.ConvertNumberToString(TIMP017CT_Beamforming_MicBF_BF_ZONE_3, TIMP017CT_Beamforming_MicBF_BF_ZONE_3_MaxParameterSize, TIMP017CT_Beamforming_MicBF_BF_ZONE_3.ToString().Length);
                payload += C1Packet.ConvertNumberToString(TIMP017CT_Beamforming_MicBF_BF_ZONE_4, TIMP017CT_Beamforming_MicBF_BF_ZONE_4_MaxParameterSize, TIMP017CT_Beamforming_MicBF_BF_ZONE_4.ToString().Length);
                payload += C1Packet.ConvertNumberToString(TIMP017CT_Beamforming_MicBF_BF_ZONE_5, TIMP017CT_Beamforming_MicBF_BF_ZONE_5_MaxParameterSize, TIMP017CT_Beamforming_MicBF_BF_ZONE_5.ToString().Length);
                payload += C1Packet.ConvertNumberToString(TIMP017CT_Beamforming_MicBF_BF_ZONE_6, TIMP017CT_Beamforming_MicBF_BF_ZONE_6_MaxParameterSize, TIMP017CT_Beamforming_MicBF_BF_ZONE_6.ToString().Length);
                // These strings are padded with NUL characters to the fixed 200- and 13-character
                // slots that SetEPACommandPayload reads and trims.
                payload += TIMP017CT_Beamforming_MicBF_BF_MUTE_ON.PadRight((int)TIMP017CT_Beamforming_MicBF_BF_MUTE_ON_MaxParameterSize, '\0');
                // Setters cap this field at 200 characters, so padding always yields exactly 200
                // and the next slot starts at a fixed offset.
                payload += TIMP017CT_Beamforming_MicBF_BF_MUTE_OFF.PadRight((int)TIMP017CT_Beamforming_MicBF_BF_MUTE_OFF_MaxParameterSize, '\0');
                // The 13-character setter limit keeps PadRight from returning a string longer than
                // the slot.
                payload += TIMP017CT_Beamforming_MicBF_BF_SER_NUMBER.PadRight((int)TIMP017CT_Beamforming_MicBF_BF_SER_NUMBER_MaxParameterSize, '\0');
                payload += TIMP017CT_Beamforming_MicBF_BF_PCB_NUMBER.PadRight((int)TIMP017CT_Beamforming_MicBF_BF_PCB_NUMBER_MaxParameterSize, '\0');
    }

    /// <summary>
    /// Reads, from offset 0, the layout GetEPACommandPayload writes, so the text must begin with
    /// this block's fields. If it is too short for a string slot, Substring throws
    /// ArgumentOutOfRangeException, and fields assigned before that point keep their new values.
    /// </summary>
    public virtual void SetEPACommandPayload(string payload)
    {
        // Running offset into the payload, shared by every read below.
        int index = 0;
                // index is passed by ref so each numeric read can move it to the next slot.
                // Convert.ToByte throws for a number outside 0..255. In-range values still pass
                // through the setter, so a mode of 9 is stored as 3.
                TIMP017CT_Beamforming_MicBF_BF_BF_MODE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref index, TIMP017CT_Beamforming_MicBF_BF_BF_MODE_MaxParameterSize));
                TIMP017CT_Beamforming_MicBF_BF_ZONE_1 = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref index, TIMP017CT_Beamforming_MicBF_BF_ZONE_1_MaxParameterSize));
                TIMP017CT_Beamforming_MicBF_BF_ZONE_2 = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref index, TIMP017CT_Beamforming_MicBF_BF_ZONE_2_MaxParameterSize));
                TIMP017CT_Beamforming_MicBF_BF_ZONE_3 = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref index, TIMP017CT_Beamforming_MicBF_BF_ZONE_3_MaxParameterSize));
                TIMP017CT_Beamforming_MicBF_BF_ZONE_4 = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref index, TIMP017CT_Beamforming_MicBF_BF_ZONE_4_MaxParameterSize));
                TIMP017CT_Beamforming_MicBF_BF_ZONE_5 = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref index, TIMP017CT_Beamforming_MicBF_BF_ZONE_5_MaxParameterSize));
                TIMP017CT_Beamforming_MicBF_BF_ZONE_6 = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref index, TIMP017CT_Beamforming_MicBF_BF_ZONE_6_MaxParameterSize));
                // Each string slot is cut at its fixed width, and NUL characters are trimmed from
                // both ends, so a slot of 200 NULs becomes an empty string again.
                TIMP017CT_Beamforming_MicBF_BF_MUTE_ON = payload.Substring(index, (int)TIMP017CT_Beamforming_MicBF_BF_MUTE_ON_MaxParameterSize).Trim('\0');
                // Advanced by hand because Substring does not move index.
                index += (int)TIMP017CT_Beamforming_MicBF_BF_MUTE_ON_MaxParameterSize;
                TIMP017CT_Beamforming_MicBF_BF_MUTE_OFF = payload.Substring(index, (int)TIMP017CT_Beamforming_MicBF_BF_MUTE_OFF_MaxParameterSize).Trim('\0');
                index += (int)TIMP017CT_Beamforming_MicBF_BF_MUTE_OFF_MaxParameterSize;
                TIMP017CT_Beamforming_MicBF_BF_SER_NUMBER = payload.Substring(index, (int)TIMP017CT_Beamforming_MicBF_BF_SER_NUMBER_MaxParameterSize).Trim('\0');
                index += (int)TIMP017CT_Beamforming_MicBF_BF_SER_NUMBER_MaxParameterSize;
                // The PCB number is the last slot; a payload that ends early fails here after the
                // earlier fields are already set.
                TIMP017CT_Beamforming_MicBF_BF_PCB_NUMBER = payload.Substring(index, (int)TIMP017CT_Beamforming_MicBF_BF_PCB_NUMBER_MaxParameterSize).Trim('\0');
                index += (int)TIMP017CT_Beamforming_MicBF_BF_PCB_NUMBER_MaxParameterSize;
    }
    /// <summary>
    /// Switches notifications on or off; with no argument it switches them on. Setters still store
    /// values while notifications are off.
    /// </summary>
    public virtual void SetSendNotification(bool send = true)
    {
	    _SendNotification = send;
    }


	/// <summary>
	/// Returns true only for 2 and 3.
	/// </summary>
	protected bool IsValidTIMP017CT_Beamforming_MicBF_BF_BF_MODE(byte timp017ct_beamforming_micbf_bf_bf_mode)
	{
		
		bool validparam = true;

		if ((timp017ct_beamforming_micbf_bf_bf_mode < 2) || (timp017ct_beamforming_micbf_bf_bf_mode > 3))
		{
			validparam = false;
		}
		// check OF increments of (1)-minimum
		else if (((timp017ct_beamforming_micbf_bf_bf_mode - 2) % (1)) != 0 && timp017ct_beamforming_micbf_bf_bf_mode != 3)
		{
			validparam = false;
		}

		return validparam;
		
	}

	/// <summary>
	/// Returns true for 0, 1 and 2.
	/// </summary>
	protected bool IsValidTIMP017CT_Beamforming_MicBF_BF_ZONE_1(byte timp017ct_beamforming_micbf_bf_zone_1)
	{
		
		bool validparam = true;

		if ((timp017ct_beamforming_micbf_bf_zone_1 < 0) || (timp017ct_beamforming_micbf_bf_zone_1 > 2))
		{
			validparam = false;
		}
		// check OF increments of (1)-minimum
		else if ((timp017ct_beamforming_micbf_bf_zone_1 % (1)) != 0 && timp017ct_beamforming_micbf_bf_zone_1 != 2)
		{
			validparam = false;
		}

		return validparam;
		
	}

	/// <summary>
	/// Same 0..2 range check as ZONE_1.
	/// </summary>
	protected bool IsValidTIMP017CT_Beamforming_MicBF_BF_ZONE_2(byte timp017ct_beamforming_micbf_bf_zone_2)
	{
		
		bool validparam = true;

		if ((timp017ct_beamforming_micbf_bf_zone_2 < 0) || (timp017ct_beamforming_micbf_bf_zone_2 > 2))
		{
			validparam = false;
		}
		// check OF increments of (1)-minimum
		else if ((timp017ct_beamforming_micbf_bf_zone_2 % (1)) != 0 && timp017ct_beamforming_micbf_bf_zone_2 != 2)
		{
			validparam = false;
		}

		return validparam;
		
	}

	/// <summary>
	/// Same 0..2 range check as ZONE_1.
	/// </summary>
	protected bool IsValidTIMP017CT_Beamforming_MicBF_BF_ZONE_3(byte timp017ct_beamforming_micbf_bf_zone_3)
	{
		
		bool validparam = true;

		if ((timp017ct_beamforming_micbf_bf_zone_3 < 0) || (timp017ct_beamforming_micbf_bf_zone_3 > 2))
		{
			validparam = false;
		}
		// check OF increments of (1)-minimum
		else if ((timp017ct_beamforming_micbf_bf_zone_3 % (1)) != 0 && timp017ct_beamforming_micbf_bf_zone_3 != 2)
		{
			validparam = false;
		}

		return validparam;
		
	}

	/// <summary>
	/// Same 0..2 range check as ZONE_1.
	/// </summary>
	protected bool IsValidTIMP017CT_Beamforming_MicBF_BF_ZONE_4(byte timp017ct_beamforming_micbf_bf_zone_4)
	{
		
		bool validparam = true;

		if ((timp017ct_beamforming_micbf_bf_zone_4 < 0) || (timp017ct_beamforming_micbf_bf_zone_4 > 2))
		{
			validparam = false;
		}
		// check OF increments of (1)-minimum
		else if ((timp017ct_beamforming_micbf_bf_zone_4 % (1)) != 0 && timp017ct_beamforming_micbf_bf_zone_4 != 2)
		{
			validparam = false;
		}

		return validparam;
		
	}

	/// <summary>
	/// Same 0..2 range check as ZONE_1.
	/// </summary>
	protected bool IsValidTIMP017CT_Beamforming_MicBF_BF_ZONE_5(byte timp017ct_beamforming_micbf_bf_zone_5)
	{
		
		bool validparam = true;

		if ((timp017ct_beamforming_micbf_bf_zone_5 < 0) || (timp017ct_beamforming_micbf_bf_zone_5 > 2))
		{
			validparam = false;
		}
		// check OF increments of (1)-minimum
		else if ((timp017ct_beamforming_micbf_bf_zone_5 % (1)) != 0 && timp017ct_beamforming_micbf_bf_zone_5 != 2)
		{
			validparam = false;
		}

		return validparam;
		
	}

	/// <summary>
	/// Same 0..2 range check as ZONE_1.
	/// </summary>
	protected bool IsValidTIMP017CT_Beamforming_MicBF_BF_ZONE_6(byte timp017ct_beamforming_micbf_bf_zone_6)
	{
		
		bool validparam = true;

		if ((timp017ct_beamforming_micbf_bf_zone_6 < 0) || (timp017ct_beamforming_micbf_bf_zone_6 > 2))
		{
			validparam = false;
		}
		// check OF increments of (1)-minimum
		else if ((timp017ct_beamforming_micbf_bf_zone_6 % (1)) != 0 && timp017ct_beamforming_micbf_bf_zone_6 != 2)
		{
			validparam = false;
		}

		return validparam;
		
	}

	/// <summary>
	/// Accepts any non-null string of at most 200 characters, including the empty string.
	/// </summary>
	protected bool IsValidTIMP017CT_Beamforming_MicBF_BF_MUTE_ON(string timp017ct_beamforming_micbf_bf_mute_on)
	{
		
		bool validparam = true;

		if (timp017ct_beamforming_micbf_bf_mute_on == null || timp017ct_beamforming_micbf_bf_mute_on.Length < 0 || timp017ct_beamforming_micbf_bf_mute_on.Length > 200)
		{
			validparam = false;
		}

		return validparam;
		
	}

	/// <summary>
	/// Same 200-character, non-null rule as MUTE_ON.
	/// </summary>
	protected bool IsValidTIMP017CT_Beamforming_MicBF_BF_MUTE_OFF(string timp017ct_beamforming_micbf_bf_mute_off)
	{
		
		bool validparam = true;

		if (timp017ct_beamforming_micbf_bf_mute_off == null || timp017ct_beamforming_micbf_bf_mute_off.Length < 0 || timp017ct_beamforming_micbf_bf_mute_off.Length > 200)
		{
			validparam = false;
		}

		return validparam;
		
	}

	/// <summary>
	/// Accepts any non-null string of at most 13 characters.
	/// </summary>
	protected bool IsValidTIMP017CT_Beamforming_MicBF_BF_SER_NUMBER(string timp017ct_beamforming_micbf_bf_ser_number)
	{
		
		bool validparam = true;

		if (timp017ct_beamforming_micbf_bf_ser_number == null || timp017ct_beamforming_micbf_bf_ser_number.Length < 0 || timp017ct_beamforming_micbf_bf_ser_number.Length > 13)
		{
			validparam = false;
		}

		return validparam;
		
	}

	/// <summary>
	/// Same 13-character, non-null rule as the serial number.
	/// </summary>
	protected bool IsValidTIMP017CT_Beamforming_MicBF_BF_PCB_NUMBER(string timp017ct_beamforming_micbf_bf_pcb_number)
	{
		
		bool validparam = true;

		if (timp017ct_beamforming_micbf_bf_pcb_number == null || timp017ct_beamforming_micbf_bf_pcb_number.Length < 0 || timp017ct_beamforming_micbf_bf_pcb_number.Length > 13)
		{
			validparam = false;
		}

		return validparam;
		
	}

	/// <summary>
	/// Returns true for every uint up to 4294967040, including 0.
	/// </summary>
	protected bool IsValidID(uint id)
	{
		
		bool validparam = true;

		if ((id < 0) || (id > 4294967040))
		{
			validparam = false;
		}
		// check OF increments of (1)-minimum
		else if ((id % (1)) != 0 && id != 4294967040)
		{
			validparam = false;
		}

		return validparam;
		
	}

	/// <summary>
	/// Accepts any non-null string of at most 255 characters.
	/// </summary>
	protected bool IsValidRmrLabel(string rmrlabel)
	{
		
		bool validparam = true;

		if (rmrlabel == null || rmrlabel.Length < 0 || rmrlabel.Length > 255)
		{
			validparam = false;
		}

		return validparam;
		
	}

	/// <summary>
	/// Same 255-character, non-null rule as RmrLabel.
	/// </summary>
	protected bool IsValidRmrType(string rmrtype)
	{
		
		bool validparam = true;

		if (rmrtype == null || rmrtype.Length < 0 || rmrtype.Length > 255)
		{
			validparam = false;
		}

		return validparam;
		
	}

	

	//Notifications for .NET MVVM

	
	    public virtual event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Raises PropertyChanged only when there is a subscriber and notifications are on. Setters
        /// also test the flag, so switching it off stops events from both paths.
        /// </summary>
        protected virtual void OnPropertyChanged(string name)
        {
            if (PropertyChanged != null && _SendNotification)
            {
                // The sender is this instance, and the argument carries the property name the
                // setter passed.
                PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(name));
            }
        }
        

	
	//add to this variable to send custom data to the debug build of the DLL in the UpdateUI
	protected List<XElement> _UnknownNodes = new List<XElement>();
   	protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();
    	/// <summary>
    	/// Initialized before any constructor body runs, so notifications are on during
    	/// construction and afterwards, until SetSendNotification(false) is called.
    	/// </summary>
    	protected bool _SendNotification = true; //flag used to control sending of notifications
    }
}
