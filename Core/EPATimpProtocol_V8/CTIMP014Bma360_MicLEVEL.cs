/*
 * Holds one microphone level block's settings (gain, mute, maximum and minimum gain, a label, an
 * ID and two free-text strings) and turns them into the text forms the rest of the protocol code
 * exchanges. Every property setter clamps the value, checks it with a matching validator, stores
 * it in one private struct, and then raises PropertyChanged unless notifications are switched off.
 * The static descriptors give each parameter a number and a maximum size. GetEPAConfigString,
 * GetEPAMacroString and GetEPAPayloadLength use those numbers and sizes, and GetEPACommandPayload
 * and SetEPACommandPayload write and read the payload fields in the same fixed order.
 */
using System;
using System.Runtime.InteropServices;
using System.Xml.Linq;
using System.ComponentModel;
using System.Collections.Generic;
using PelreTix;


namespace EPATimpProtocol_V8
{
    public class CTIMP014Bma360_MicLEVEL: INotifyPropertyChanged
	{
		/// <summary>
		/// Sequential layout with one-byte packing, holding every stored value of the block in one
		/// place; the properties read and write through it, and Equals compares it field by field.
		/// </summary>
		[StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto, Pack =1)]
		private struct STIMP014Bma360_MicLEVEL
		{
			public decimal TIMP014Bma360_MicLEVEL_LEVEL_GAIN;
			public byte TIMP014Bma360_MicLEVEL_LEVEL_MUTE;
			public decimal TIMP014Bma360_MicLEVEL_LEVEL_MAX_GAIN;
			public decimal TIMP014Bma360_MicLEVEL_LEVEL_MIN_GAIN;
			public string TIMP014Bma360_MicLEVEL_LEVEL_LABEL;
			public uint ID;
			public string RmrLabel;
			public string RmrType;
		}

		/// <summary>
		/// Backing store for all eight properties; since it is a struct field, setters change it in
		/// place rather than replacing a copy.
		/// </summary>
		private STIMP014Bma360_MicLEVEL _TIMP014Bma360_MicLEVEL;
	
		protected List<XElement> _UnknownNodes = new List<XElement>();
		protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();
		
		/// <summary>
		/// When false, the setters skip OnPropertyChanged, so a batch of assignments can run
		/// without raising any events.
		/// </summary>
		protected bool _SendNotification = true;

		/// <summary>
		/// The three strings are set to empty first so that the getters never return the struct's
		/// default null, even before SetDefaultValues runs. SetDefaultValues is virtual, so an
		/// override in a derived class runs here, before that class's own constructor body.
		/// </summary>
		public CTIMP014Bma360_MicLEVEL()
		{  
	        _TIMP014Bma360_MicLEVEL.TIMP014Bma360_MicLEVEL_LEVEL_LABEL = string.Empty;
	        _TIMP014Bma360_MicLEVEL.RmrLabel = string.Empty;
	        _TIMP014Bma360_MicLEVEL.RmrType = string.Empty;
	        SetDefaultValues();
		}

		/// <summary>
		/// this() fills defaults first, and SetValues then copies through the setters, so the
		/// source's values are clamped and validated again; a null argument throws when its first
		/// property is read.
		/// </summary>
		public CTIMP014Bma360_MicLEVEL(CTIMP014Bma360_MicLEVEL timp014bma360_miclevel): this()
		{
	        SetValues(timp014bma360_miclevel);
		}
	
		~CTIMP014Bma360_MicLEVEL()
		{ 
		}
	
		public decimal TIMP014Bma360_MicLEVEL_LEVEL_GAIN
		{
	        get { return _TIMP014Bma360_MicLEVEL.TIMP014Bma360_MicLEVEL_LEVEL_GAIN; }
	        // Values outside -65 to 20 are clamped to the nearer bound before validation, so 25
	        // becomes 20 and -70 becomes -65. A clamped value that still fails validation is
	        // dropped and the old value stays. PropertyChanged is raised even when the value was
	        // equal or was rejected.
	        set
	        {
	            if (value != _TIMP014Bma360_MicLEVEL.TIMP014Bma360_MicLEVEL_LEVEL_GAIN)
	            {
	                var range = value;
	                if (range > 20.0m) //MaxValue
	                    range = 20.0m; //MaxValue
	                if (range < (-65.0m)) //ConstrainedBy MinValue
	                    range = (-65.0m); //ConstrainedBy MinValue
	                // For example, 3.5 gives 3500, a multiple of 500, and is stored; 3.25 gives
	                // 3250, which is not, so the old gain stays.
	                if (IsValidTIMP014Bma360_MicLEVEL_LEVEL_GAIN(range))
	                {
	                    _TIMP014Bma360_MicLEVEL.TIMP014Bma360_MicLEVEL_LEVEL_GAIN = range;
	                }
	            }
	            if (_SendNotification == true) OnPropertyChanged("TIMP014Bma360_MicLEVEL_LEVEL_GAIN");
	        }
		}
		public byte TIMP014Bma360_MicLEVEL_LEVEL_MUTE
		{
	        get { return _TIMP014Bma360_MicLEVEL.TIMP014Bma360_MicLEVEL_LEVEL_MUTE; }
	        set
	        {
	            // Mute is clamped to 0..2; since a byte can't be negative, only the upper clamp
	            // can change it, so 5 becomes 2.
	            if (value != _TIMP014Bma360_MicLEVEL.TIMP014Bma360_MicLEVEL_LEVEL_MUTE)
	            {
	                var range = value;
	                if (range > 2) //MaxValue
	                    range = 2; //MaxValue
	                if (range < 0) //ConstrainedBy MinValue
	                    range = 0; //ConstrainedBy MinValue
	                if (IsValidTIMP014Bma360_MicLEVEL_LEVEL_MUTE(range))
	                {
	                    _TIMP014Bma360_MicLEVEL.TIMP014Bma360_MicLEVEL_LEVEL_MUTE = range;
	                }
	            }
	            if (_SendNotification == true) OnPropertyChanged("TIMP014Bma360_MicLEVEL_LEVEL_MUTE");
	        }
		}
		public decimal TIMP014Bma360_MicLEVEL_LEVEL_MAX_GAIN
		{
	        get { return _TIMP014Bma360_MicLEVEL.TIMP014Bma360_MicLEVEL_LEVEL_MAX_GAIN; }
	        // Same clamp to -65..20 and half-unit step rule as the gain setter; this setter does
	        // not compare the value with the minimum gain.
	        set
	        {
	            if (value != _TIMP014Bma360_MicLEVEL.TIMP014Bma360_MicLEVEL_LEVEL_MAX_GAIN)
	            {
	                var range = value;
	                if (range > 20.0m) //MaxValue
	                    range = 20.0m; //MaxValue
	                if (range < (-65.0m)) //ConstrainedBy MinValue
	                    range = (-65.0m); //ConstrainedBy MinValue
	                if (IsValidTIMP014Bma360_MicLEVEL_LEVEL_MAX_GAIN(range))
	                {
	                    _TIMP014Bma360_MicLEVEL.TIMP014Bma360_MicLEVEL_LEVEL_MAX_GAIN = range;
	                }
	            }
	            if (_SendNotification == true) OnPropertyChanged("TIMP014Bma360_MicLEVEL_LEVEL_MAX_GAIN");
	        }
		}
		public decimal TIMP014Bma360_MicLEVEL_LEVEL_MIN_GAIN
		{
	        get { return _TIMP014Bma360_MicLEVEL.TIMP014Bma360_MicLEVEL_LEVEL_MIN_GAIN; }
	        set
	        {
	            // Uses the same range and step check as the maximum gain; the two are not checked
	            // against each other, so the minimum can be set above the maximum.
	            if (value != _TIMP014Bma360_MicLEVEL.TIMP014Bma360_MicLEVEL_LEVEL_MIN_GAIN)
	            {
	                var range = value;
	                if (range > 20.0m) //MaxValue
	                    range = 20.0m; //MaxValue
	                if (range < (-65.0m)) //ConstrainedBy MinValue
	                    range = (-65.0m); //ConstrainedBy MinValue
	                if (IsValidTIMP014Bma360_MicLEVEL_LEVEL_MIN_GAIN(range))
	                {
	                    _TIMP014Bma360_MicLEVEL.TIMP014Bma360_MicLEVEL_LEVEL_MIN_GAIN = range;
	                }
	            }
	            if (_SendNotification == true) OnPropertyChanged("TIMP014Bma360_MicLEVEL_LEVEL_MIN_GAIN");
	        }
		}
		public string TIMP014Bma360_MicLEVEL_LEVEL_LABEL
		{
	        get { return _TIMP014Bma360_MicLEVEL.TIMP014Bma360_MicLEVEL_LEVEL_LABEL; }
	        set
	        {
	            // No clamping for strings: a label longer than 129 characters, or null, fails
	            // validation and the old label is kept.
	            if (value != _TIMP014Bma360_MicLEVEL.TIMP014Bma360_MicLEVEL_LEVEL_LABEL)
	            {
	                var range = value;
	                if (IsValidTIMP014Bma360_MicLEVEL_LEVEL_LABEL(range))
	                {
	                    _TIMP014Bma360_MicLEVEL.TIMP014Bma360_MicLEVEL_LEVEL_LABEL = range;
	                }
	            }
	            if (_SendNotification == true) OnPropertyChanged("TIMP014Bma360_MicLEVEL_LEVEL_LABEL");
	        }
		}
		public uint ID
		{
	        get { return _TIMP014Bma360_MicLEVEL.ID; }
	        set
	        {
	            if (value != _TIMP014Bma360_MicLEVEL.ID)
	            {
	                var range = value;
	                // IDs above 4294967040 are clamped to that value; the lower clamp can never
	                // fire for a uint.
	                if (range > 4294967040) //MaxValue
	                    range = 4294967040; //MaxValue
	                if (range < 0) //ConstrainedBy MinValue
	                	range = 0; //ConstrainedBy MinValue
	                if (IsValidID(range))
	                {
	                    _TIMP014Bma360_MicLEVEL.ID = range;
	                }
	            }
	            if (_SendNotification == true) OnPropertyChanged("ID");
	        }
		}
		public string RmrLabel
		{
	        get { return _TIMP014Bma360_MicLEVEL.RmrLabel; }
	        set
	        {
	            if (value != _TIMP014Bma360_MicLEVEL.RmrLabel)
	            {
	                var range = value;
	                if (IsValidRmrLabel(range))
	                {
	                    _TIMP014Bma360_MicLEVEL.RmrLabel = range;
	                }
	            }
	            if (_SendNotification == true) OnPropertyChanged("RmrLabel");
	        }
		}
		public string RmrType
		{
	        get { return _TIMP014Bma360_MicLEVEL.RmrType; }
	        set
	        {
	            if (value != _TIMP014Bma360_MicLEVEL.RmrType)
	            {
	                var range = value;
	                if (IsValidRmrType(range))
	                {
	                    _TIMP014Bma360_MicLEVEL.RmrType = range;
	                }
	            }
	            if (_SendNotification == true) OnPropertyChanged("RmrType");
	        }
		}
		/// <summary>
		/// ParameterNumber values 1, 2, 5, 6 and 7 are the same numbers written by
		/// GetEPAConfigString and matched by GetEPAMacroString's switch, so changing one means
		/// changing all of them.
		/// </summary>
		public static uint TIMP014Bma360_MicLEVEL_LEVEL_GAIN_ParameterNumber
	    {
			get { return 1u;}
	    }
		/// <summary>
		/// MaxParameterSize is the field width passed to C1Packet when the payload is built and
		/// read, and GetEPAPayloadLength adds these widths together.
		/// </summary>
		public static uint TIMP014Bma360_MicLEVEL_LEVEL_GAIN_MaxParameterSize
	    {
			get { return 8u;}
	    }
	
		public static uint TIMP014Bma360_MicLEVEL_LEVEL_GAIN_PropertyID
	    {
	    	get { return 3598u;}
	    }

		public static uint TIMP014Bma360_MicLEVEL_LEVEL_MUTE_ParameterNumber
	    {
			get { return 2u;}
	    }
		public static uint TIMP014Bma360_MicLEVEL_LEVEL_MUTE_MaxParameterSize
	    {
			get { return 3u;}
	    }
	
		public static uint TIMP014Bma360_MicLEVEL_LEVEL_MUTE_PropertyID
	    {
	    	get { return 3599u;}
	    }

		public static uint TIMP014Bma360_MicLEVEL_LEVEL_MAX_GAIN_ParameterNumber
	    {
			get { return 5u;}
	    }
		public static uint TIMP014Bma360_MicLEVEL_LEVEL_MAX_GAIN_MaxParameterSize
	    {
			get { return 6u;}
	    }
	
		public static uint TIMP014Bma360_MicLEVEL_LEVEL_MAX_GAIN_PropertyID
	    {
	    	get { return 3600u;}
	    }

		public static uint TIMP014Bma360_MicLEVEL_LEVEL_MIN_GAIN_ParameterNumber
	    {
			get { return 6u;}
	    }
		public static uint TIMP014Bma360_MicLEVEL_LEVEL_MIN_GAIN_MaxParameterSize
	    {
			get { return 6u;}
	    }
	
		public static uint TIMP014Bma360_MicLEVEL_LEVEL_MIN_GAIN_PropertyID
	    {
	    	get { return 3601u;}
	    }

		public static uint TIMP014Bma360_MicLEVEL_LEVEL_LABEL_ParameterNumber
	    {
			get { return 7u;}
	    }
		/// <summary>
		/// Matches the 129-character limit in IsValidTIMP014Bma360_MicLEVEL_LEVEL_LABEL and the
		/// fixed width SetEPACommandPayload cuts from the payload.
		/// </summary>
		public static uint TIMP014Bma360_MicLEVEL_LEVEL_LABEL_MaxParameterSize
	    {
			get { return 129u;}
	    }
	
		public static uint TIMP014Bma360_MicLEVEL_LEVEL_LABEL_PropertyID
	    {
	    	get { return 3602u;}
	    }



		/// <summary>
		/// ID, RmrLabel and RmrType have parameter number 0 and size 0; none of them is written
		/// into the config lines or the command payload.
		/// </summary>
		public static uint ID_ParameterNumber
	    {
			get { return 0u;}
	    }
		public static uint ID_MaxParameterSize
	    {
			get { return 0u;}
	    }
	
		public static uint ID_PropertyID
	    {
	    	get { return 5480u;}
	    }


		public static uint RmrLabel_ParameterNumber
	    {
			get { return 0u;}
	    }
		public static uint RmrLabel_MaxParameterSize
	    {
			get { return 0u;}
	    }
	
		public static uint RmrLabel_PropertyID
	    {
	    	get { return 65538u;}
	    }


		public static uint RmrType_ParameterNumber
	    {
			get { return 0u;}
	    }
		public static uint RmrType_MaxParameterSize
	    {
			get { return 0u;}
	    }
	
		public static uint RmrType_PropertyID
	    {
	    	get { return 65539u;}
	    }

		/// <summary>
		/// Defaults pass through the setters, so each one is validated; the gain limits start at
		/// the edges of the allowed range, 20 and -65.
		/// </summary>
		public virtual void SetDefaultValues()
		{
	        TIMP014Bma360_MicLEVEL_LEVEL_GAIN = 0.0m;
	        TIMP014Bma360_MicLEVEL_LEVEL_MUTE = 0;
	        TIMP014Bma360_MicLEVEL_LEVEL_MAX_GAIN = 20.0m;
	        TIMP014Bma360_MicLEVEL_LEVEL_MIN_GAIN = -65.0m;
	        TIMP014Bma360_MicLEVEL_LEVEL_LABEL = "";
	        ID = 0u;
	        RmrLabel = "";
	        RmrType = "";
		}

		/// <summary>
		/// Copies through the setters in a fixed order, so each assignment can raise its own
		/// PropertyChanged unless SetSendNotification(false) was called first.
		/// </summary>
		public void SetValues(CTIMP014Bma360_MicLEVEL timp014bma360_miclevel)
		{
	        TIMP014Bma360_MicLEVEL_LEVEL_GAIN = timp014bma360_miclevel.TIMP014Bma360_MicLEVEL_LEVEL_GAIN; 
	        TIMP014Bma360_MicLEVEL_LEVEL_MUTE = timp014bma360_miclevel.TIMP014Bma360_MicLEVEL_LEVEL_MUTE; 
	        TIMP014Bma360_MicLEVEL_LEVEL_MAX_GAIN = timp014bma360_miclevel.TIMP014Bma360_MicLEVEL_LEVEL_MAX_GAIN; 
	        TIMP014Bma360_MicLEVEL_LEVEL_MIN_GAIN = timp014bma360_miclevel.TIMP014Bma360_MicLEVEL_LEVEL_MIN_GAIN; 
	        TIMP014Bma360_MicLEVEL_LEVEL_LABEL = timp014bma360_miclevel.TIMP014Bma360_MicLEVEL_LEVEL_LABEL; 
	        ID = timp014bma360_miclevel.ID; 
	        RmrLabel = timp014bma360_miclevel.RmrLabel; 
	        RmrType = timp014bma360_miclevel.RmrType; 
		}
	
		/// <summary>
		/// Compares the stored struct fields directly, not through the getters; strings are
		/// compared by value with the string == operator.
		/// </summary>
		public override bool Equals(object other)
		{
	        return
	        	other is CTIMP014Bma360_MicLEVEL &&
	        	_TIMP014Bma360_MicLEVEL.TIMP014Bma360_MicLEVEL_LEVEL_GAIN == ((CTIMP014Bma360_MicLEVEL)other)._TIMP014Bma360_MicLEVEL.TIMP014Bma360_MicLEVEL_LEVEL_GAIN &&
	        	_TIMP014Bma360_MicLEVEL.TIMP014Bma360_MicLEVEL_LEVEL_MUTE == ((CTIMP014Bma360_MicLEVEL)other)._TIMP014Bma360_MicLEVEL.TIMP014Bma360_MicLEVEL_LEVEL_MUTE &&
	        	_TIMP014Bma360_MicLEVEL.TIMP014Bma360_MicLEVEL_LEVEL_MAX_GAIN == ((CTIMP014Bma360_MicLEVEL)other)._TIMP014Bma360_MicLEVEL.TIMP014Bma360_MicLEVEL_LEVEL_MAX_GAIN &&
	        	_TIMP014Bma360_MicLEVEL.TIMP014Bma360_MicLEVEL_LEVEL_MIN_GAIN == ((CTIMP014Bma360_MicLEVEL)other)._TIMP014Bma360_MicLEVEL.TIMP014Bma360_MicLEVEL_LEVEL_MIN_GAIN &&
	        	_TIMP014Bma360_MicLEVEL.TIMP014Bma360_MicLEVEL_LEVEL_LABEL == ((CTIMP014Bma360_MicLEVEL)other)._TIMP014Bma360_MicLEVEL.TIMP014Bma360_MicLEVEL_LEVEL_LABEL &&
	        	_TIMP014Bma360_MicLEVEL.ID == ((CTIMP014Bma360_MicLEVEL)other)._TIMP014Bma360_MicLEVEL.ID &&
	        	_TIMP014Bma360_MicLEVEL.RmrLabel == ((CTIMP014Bma360_MicLEVEL)other)._TIMP014Bma360_MicLEVEL.RmrLabel &&
	        	_TIMP014Bma360_MicLEVEL.RmrType == ((CTIMP014Bma360_MicLEVEL)other)._TIMP014Bma360_MicLEVEL.RmrType;
		}

		public override int GetHashCode()
		{
	        return base.GetHashCode();
		}
	
		/// <summary>
		/// Runs each field's validator against the stored values with ||, so evaluation stops at
		/// the first validator that returns true.
		/// </summary>
		public virtual bool IsValid()
		{
	        return
	            IsValidTIMP014Bma360_MicLEVEL_LEVEL_GAIN(_TIMP014Bma360_MicLEVEL.TIMP014Bma360_MicLEVEL_LEVEL_GAIN) ||
	            IsValidTIMP014Bma360_MicLEVEL_LEVEL_MUTE(_TIMP014Bma360_MicLEVEL.TIMP014Bma360_MicLEVEL_LEVEL_MUTE) ||
	            IsValidTIMP014Bma360_MicLEVEL_LEVEL_MAX_GAIN(_TIMP014Bma360_MicLEVEL.TIMP014Bma360_MicLEVEL_LEVEL_MAX_GAIN) ||
	            IsValidTIMP014Bma360_MicLEVEL_LEVEL_MIN_GAIN(_TIMP014Bma360_MicLEVEL.TIMP014Bma360_MicLEVEL_LEVEL_MIN_GAIN) ||
	            IsValidTIMP014Bma360_MicLEVEL_LEVEL_LABEL(_TIMP014Bma360_MicLEVEL.TIMP014Bma360_MicLEVEL_LEVEL_LABEL) ||
	            IsValidID(_TIMP014Bma360_MicLEVEL.ID) ||
	            IsValidRmrLabel(_TIMP014Bma360_MicLEVEL.RmrLabel) ||
	            IsValidRmrType(_TIMP014Bma360_MicLEVEL.RmrType);
		}

	    /// <summary>
	    /// The prefix is "1,&lt;ID&gt;,"; for ID 12 it is "1,12,", and the overload below appends
	    /// one line per parameter after it.
	    /// </summary>
	    public virtual void GetEPAConfigString(ref string configString)
	    {
	        var configBeginning = string.Format("{0},{1},",
	                (ushort)1,
	                ID);

	        GetEPAConfigString(configBeginning, ref configString);
	    }

		/// <summary>
		/// Appends rather than replaces, in the form prefix, sub-block 1, parameter number, value,
		/// CRLF; with ID 12 and gain -3.5 the first line is "1,12,1,1,-3.5". Values are formatted
		/// with the current culture, and the label is written as it is, with no quoting.
		/// </summary>
		public virtual void GetEPAConfigString(string configBeginning, ref string configString) 
		{
	        configString = configString + string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)1, (ushort)1, TIMP014Bma360_MicLEVEL_LEVEL_GAIN);
	        configString = configString + string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)1, (ushort)2, TIMP014Bma360_MicLEVEL_LEVEL_MUTE);
	        configString = configString + string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)1, (ushort)5, TIMP014Bma360_MicLEVEL_LEVEL_MAX_GAIN);
	        configString = configString + string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)1, (ushort)6, TIMP014Bma360_MicLEVEL_LEVEL_MIN_GAIN);
	        configString = configString + string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)1, (ushort)7, TIMP014Bma360_MicLEVEL_LEVEL_LABEL);
		}
		
		/// <summary>
		/// Unlike GetEPAConfigString, this overwrites configString with just "1,&lt;ID&gt;" and
		/// adds no line ending.
		/// </summary>
		public virtual void GetEPAGroupConfigString(ref string configString)
	    {
	        	configString = string.Format("{0},{1}",
	                (ushort)1,
	                ID);
	    }
		
		/// <summary>
		/// The result is reset to empty first, so any sub-block other than 1, or any parameter
		/// number outside 1, 2, 5, 6 and 7, returns an empty string. A match gives "prefix,value",
		/// for example "P,-3.5" for prefix P and parameter 1.
		/// </summary>
		public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
		{
			macrostring = string.Empty;
			
	        var macroPrefix = string.Format("{0},{1},{2},",
	              prefix,               subBlockNumber,               parameterNumber);
	        if (subBlockNumber == 1)
	        {
    			switch(parameterNumber)
    			{
    			    case 1:
    			        macrostring = string.Format("{0},{1}",  prefix, TIMP014Bma360_MicLEVEL_LEVEL_GAIN);
    			        break;
    			    case 2:
    			        macrostring = string.Format("{0},{1}",  prefix, TIMP014Bma360_MicLEVEL_LEVEL_MUTE);
    			        break;
    			    case 5:
    			        macrostring = string.Format("{0},{1}",  prefix, TIMP014Bma360_MicLEVEL_LEVEL_MAX_GAIN);
    			        break;
    			    case 6:
    			        macrostring = string.Format("{0},{1}",  prefix, TIMP014Bma360_MicLEVEL_LEVEL_MIN_GAIN);
    			        break;
    			    case 7:
    			        macrostring = string.Format("{0},{1}",  prefix, TIMP014Bma360_MicLEVEL_LEVEL_LABEL);
    			        break;
    			    }
			}
		}
		
		/// <summary>
		/// The sum is 8 + 3 + 6 + 6 + 129 + 0 = 152, returned as the decimal string "152"; RmrLabel
		/// and RmrType are not counted.
		/// </summary>
		public virtual void GetEPAPayloadLength(ref string payloadLength)
		{
	        var length = TIMP014Bma360_MicLEVEL_LEVEL_GAIN_MaxParameterSize + TIMP014Bma360_MicLEVEL_LEVEL_MUTE_MaxParameterSize + TIMP014Bma360_MicLEVEL_LEVEL_MAX_GAIN_MaxParameterSize + TIMP014Bma360_MicLEVEL_LEVEL_MIN_GAIN_MaxParameterSize + TIMP014Bma360_MicLEVEL_LEVEL_LABEL_MaxParameterSize + ID_MaxParameterSize;
	        payloadLength = string.Format("{0}", length);
		}
		
		/// <summary>
		/// Appends to whatever payload already holds. Fields go in the order gain, mute, max gain,
		/// min gain, label, which SetEPACommandPayload reads back in the same order. The third
		/// argument passed to C1Packet is the character length of each value's default ToString.
		/// </summary>
		public virtual void GetEPACommandPayload(ref string payload)
		{
	        payload = payload + C1Packet.ConvertNumberToString(TIMP014Bma360_MicLEVEL_LEVEL_GAIN,TIMP014Bma360_MicLEVEL_LEVEL_GAIN_MaxParameterSize,TIMP014Bma360_MicLEVEL_LEVEL_GAIN.ToString().Length);
	        payload = payload + C1Packet.ConvertNumberToString(TIMP014Bma360_MicLEVEL_LEVEL_MUTE,TIMP014Bma360_MicLEVEL_LEVEL_MUTE_MaxParameterSize,TIMP014Bma360_MicLEVEL_LEVEL_MUTE.ToString().Length);
	        payload = payload + C1Packet.ConvertNumberToString(TIMP014Bma360_MicLEVEL_LEVEL_MAX_GAIN,TIMP014Bma360_MicLEVEL_LEVEL_MAX_GAIN_MaxParameterSize,TIMP014Bma360_MicLEVEL_LEVEL_MAX_GAIN.ToString().Length);
	        payload = payload + C1Packet.ConvertNumberToString(TIMP014Bma360_MicLEVEL_LEVEL_MIN_GAIN,TIMP014Bma360_MicLEVEL_LEVEL_MIN_GAIN_MaxParameterSize,TIMP014Bma360_MicLEVEL_LEVEL_MIN_GAIN.ToString().Length);
	        // The label is NUL-padded to the fixed 129-character field that SetEPACommandPayload
	        // reads back.
	        payload = payload + TIMP014Bma360_MicLEVEL_LEVEL_LABEL.PadRight((int)TIMP014Bma360_MicLEVEL_LEVEL_LABEL_MaxParameterSize, '\0');
		}
	
	    /// <summary>
	    /// The same index is passed by ref to each numeric read, and the label is cut at wherever
	    /// that index ends. Each value goes through its setter, so it is clamped and validated as
	    /// if set by hand, and each assignment can raise PropertyChanged.
	    /// </summary>
	    public virtual void SetEPACommandPayload(string payload)
	    {
	    	int index = 0;
	        TIMP014Bma360_MicLEVEL_LEVEL_GAIN = C1Packet.ConvertStringToNumber(payload,ref index, TIMP014Bma360_MicLEVEL_LEVEL_GAIN_MaxParameterSize);
	        // Convert.ToByte throws if the number read falls outside 0..255; values from 3 to 255
	        // are then clamped to 2 by the setter.
	        TIMP014Bma360_MicLEVEL_LEVEL_MUTE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload,ref index, TIMP014Bma360_MicLEVEL_LEVEL_MUTE_MaxParameterSize));
	        TIMP014Bma360_MicLEVEL_LEVEL_MAX_GAIN = C1Packet.ConvertStringToNumber(payload,ref index, TIMP014Bma360_MicLEVEL_LEVEL_MAX_GAIN_MaxParameterSize);
	        TIMP014Bma360_MicLEVEL_LEVEL_MIN_GAIN = C1Packet.ConvertStringToNumber(payload,ref index, TIMP014Bma360_MicLEVEL_LEVEL_MIN_GAIN_MaxParameterSize);
	        // Substring throws ArgumentOutOfRangeException if fewer than 129 characters remain;
	        // Trim('\0') removes padding from both ends, so a label that begins or ends with NUL
	        // characters loses them.
	        TIMP014Bma360_MicLEVEL_LEVEL_LABEL = payload.Substring(index, 129).Trim('\0');
	        index += 129;
	    }
	
	    /// <summary>
	    /// Calling it with no argument turns notifications back on; it raises no event for changes
	    /// made while they were off.
	    /// </summary>
	    public virtual void SetSendNotification(bool send = true)
	    {
	        _SendNotification = send;
	    }

	    /// <summary>
	    /// Works in thousandths: the value must lie within -65000..20000 and be a multiple of 500,
	    /// which means half-unit steps. Convert.ToInt64 rounds to the nearest integer, so 0.5004
	    /// becomes 500 and passes.
	    /// </summary>
	    protected bool IsValidTIMP014Bma360_MicLEVEL_LEVEL_GAIN(decimal timp014bma360_miclevel_level_gain)
	    {
	        bool isValid = true;
	        if (Convert.ToInt64(timp014bma360_miclevel_level_gain * 1000) < Convert.ToInt64(-65000)
	        || Convert.ToInt64(timp014bma360_miclevel_level_gain * 1000) > Convert.ToInt64(20000))
	        {
	            isValid = false;
	        }
	        else if (Convert.ToInt64(timp014bma360_miclevel_level_gain * 1000) % Convert.ToInt64(500) != 0
	        && timp014bma360_miclevel_level_gain != 20)
	        {
	            isValid = false;
	        }
	        return isValid;
	    }

	    protected bool IsValidTIMP014Bma360_MicLEVEL_LEVEL_MUTE(byte timp014bma360_miclevel_level_mute)
	    {
	        bool isValid = true;
	        // The byte type already rules out negative values, so in practice this is an upper
	        // limit of 2.
	        if (timp014bma360_miclevel_level_mute < 0 || timp014bma360_miclevel_level_mute > 2)
	        {
	            isValid = false;
	        }
	        else if (timp014bma360_miclevel_level_mute % 1 != 0
	        && timp014bma360_miclevel_level_mute != 2)
	        {
	            isValid = false;
	        }
	        return isValid;
	    }

	    /// <summary>
	    /// Same range and half-unit step rule as the gain validator.
	    /// </summary>
	    protected bool IsValidTIMP014Bma360_MicLEVEL_LEVEL_MAX_GAIN(decimal timp014bma360_miclevel_level_max_gain)
	    {
	        bool isValid = true;
	        if (Convert.ToInt64(timp014bma360_miclevel_level_max_gain * 1000) < Convert.ToInt64(-65000)
	        || Convert.ToInt64(timp014bma360_miclevel_level_max_gain * 1000) > Convert.ToInt64(20000))
	        {
	            isValid = false;
	        }
	        else if (Convert.ToInt64(timp014bma360_miclevel_level_max_gain * 1000) % Convert.ToInt64(500) != 0
	        && timp014bma360_miclevel_level_max_gain != 20)
	        {
	            isValid = false;
	        }
	        return isValid;
	    }

	    /// <summary>
	    /// Same range and half-unit step rule as the gain validator.
	    /// </summary>
	    protected bool IsValidTIMP014Bma360_MicLEVEL_LEVEL_MIN_GAIN(decimal timp014bma360_miclevel_level_min_gain)
	    {
	        bool isValid = true;
	        if (Convert.ToInt64(timp014bma360_miclevel_level_min_gain * 1000) < Convert.ToInt64(-65000)
	        || Convert.ToInt64(timp014bma360_miclevel_level_min_gain * 1000) > Convert.ToInt64(20000))
	        {
	            isValid = false;
	        }
	        else if (Convert.ToInt64(timp014bma360_miclevel_level_min_gain * 1000) % Convert.ToInt64(500) != 0
	        && timp014bma360_miclevel_level_min_gain != 20)
	        {
	            isValid = false;
	        }
	        return isValid;
	    }

	    /// <summary>
	    /// Null is invalid and so is anything over 129 characters; the empty string is valid, which
	    /// is the default.
	    /// </summary>
	    protected bool IsValidTIMP014Bma360_MicLEVEL_LEVEL_LABEL(string timp014bma360_miclevel_level_label)
	    {
	        bool isValid = true;
	        if ((timp014bma360_miclevel_level_label == null)
	        || (timp014bma360_miclevel_level_label.Length < 0)
	        || (timp014bma360_miclevel_level_label.Length > 129))
	        {
	            isValid = false;
	        }
	        return isValid;
	    }

	    protected bool IsValidID(uint id)
	    {
	        bool isValid = true;
	        // The valid range is 0 to 4294967040 inclusive; the setter's clamp means no uint that
	        // reaches this check can fail it.
	        if (id < 0 || id > 4294967040)
	        {
	            isValid = false;
	        }
	        else if (id % 1 != 0
	        && id != 4294967040)
	        {
	            isValid = false;
	        }
	        return isValid;
	    }

	    /// <summary>
	    /// Null is invalid, up to 255 characters is allowed, and empty is valid.
	    /// </summary>
	    protected bool IsValidRmrLabel(string rmrlabel)
	    {
	        bool isValid = true;
	        if ((rmrlabel == null)
	        || (rmrlabel.Length < 0)
	        || (rmrlabel.Length > 255))
	        {
	            isValid = false;
	        }
	        return isValid;
	    }

	    /// <summary>
	    /// Same rule as RmrLabel: not null, at most 255 characters.
	    /// </summary>
	    protected bool IsValidRmrType(string rmrtype)
	    {
	        bool isValid = true;
	        if ((rmrtype == null)
	        || (rmrtype.Length < 0)
	        || (rmrtype.Length > 255))
	        {
	            isValid = false;
	        }
	        return isValid;
	    }
	
		public virtual event PropertyChangedEventHandler PropertyChanged;
		/// <summary>
		/// Checks _SendNotification again, so a subclass or caller that invokes this directly still
		/// respects the switch, and it raises nothing when no handler is attached.
		/// </summary>
		protected virtual void OnPropertyChanged(string name)
		{
	        if (PropertyChanged != null && _SendNotification == true)
	        {
	            PropertyChanged(this, new PropertyChangedEventArgs(name));
	        }
		}
	} //cTIMP014Bma360_MicLEVEL
} // namespace
