/*
 * Keeps four values in a private struct: a byte limited to 0..16, a uint ID, and two strings of up
 * to 255 characters. Each value is exposed as a property whose setter clamps, validates, stores
 * and then raises PropertyChanged. Every write goes through those setters, including writes from
 * SetDefaultValues, SetValues and SetEPACommandPayload, so the same limits apply to all of them.
 * The stored values are formatted into comma-separated configuration, group and macro strings and
 * into a command payload through C1Packet, and a payload can be read back into the byte property.
 * A shared _SendNotification flag lets callers turn change events off and on.
 */
using System.Xml.Linq;
using System.Collections.Generic;
using PelreTix;
using System.ComponentModel;
using System;
using System.Runtime.InteropServices;
using System.Web;


namespace EPATimpProtocol_V8
{
	public class CTIMP018ProcessingFBE_INIT : INotifyPropertyChanged
	{
		#region Constructor
		/// <summary>
		/// Sets both strings to empty before SetDefaultValues runs the setters, so neither string
		/// is null after construction, because the setters reject null.
		/// </summary>
		public CTIMP018ProcessingFBE_INIT()
		{
			_TIMP018ProcessingFBE_INIT.RmrLabel = string.Empty;
			_TIMP018ProcessingFBE_INIT.RmrType = string.Empty;
			
			SetDefaultValues();
		}

		/// <summary>
		/// Runs the default constructor first, then copies each value through the public setters,
		/// so copied values are clamped and validated again. Passing null throws when SetValues
		/// reads the first property.
		/// </summary>
		public CTIMP018ProcessingFBE_INIT(CTIMP018ProcessingFBE_INIT timp018processingfbe_init)
			:this()
		{
			SetValues( timp018processingfbe_init );
		}
		#endregion

		#region Destructor
		~CTIMP018ProcessingFBE_INIT()
		{
		}
		#endregion
		
		#region Public Properties
		public byte TIMP018ProcessingFBE_INIT_FBE_INIT_ACTUAL_FIXED_NODES
		{
			get { return _TIMP018ProcessingFBE_INIT.TIMP018ProcessingFBE_INIT_FBE_INIT_ACTUAL_FIXED_NODES; }
			// A new value above 16 is clamped to 16 before validation, so assigning 20 stores 16
			// instead of being rejected. PropertyChanged is raised after the comparison block, so
			// it fires even when the value is unchanged, as long as notifications are enabled.
			set 
			{
				if (value != _TIMP018ProcessingFBE_INIT.TIMP018ProcessingFBE_INIT_FBE_INIT_ACTUAL_FIXED_NODES)
				{
					byte timp018processingfbe_init_timp018processingfbe_init_fbe_init_actual_fixed_nodesTemp = value;
					if ( timp018processingfbe_init_timp018processingfbe_init_fbe_init_actual_fixed_nodesTemp > 16 )
						timp018processingfbe_init_timp018processingfbe_init_fbe_init_actual_fixed_nodesTemp = 16;
					if ( timp018processingfbe_init_timp018processingfbe_init_fbe_init_actual_fixed_nodesTemp < 0 )
						timp018processingfbe_init_timp018processingfbe_init_fbe_init_actual_fixed_nodesTemp = 0;
					if (IsValidTIMP018ProcessingFBE_INIT_FBE_INIT_ACTUAL_FIXED_NODES(timp018processingfbe_init_timp018processingfbe_init_fbe_init_actual_fixed_nodesTemp))
						_TIMP018ProcessingFBE_INIT.TIMP018ProcessingFBE_INIT_FBE_INIT_ACTUAL_FIXED_NODES = timp018processingfbe_init_timp018processingfbe_init_fbe_init_actual_fixed_nodesTemp;
				}
				if (_SendNotification)
					OnPropertyChanged( "TIMP018ProcessingFBE_INIT_FBE_INIT_ACTUAL_FIXED_NODES" );
			}
		}
		
		public uint ID
		{
			get { return _TIMP018ProcessingFBE_INIT.ID; }
			// Anything above 4294967040 is clamped down to that value, so uint.MaxValue is stored
			// as 4294967040. Like the other setters, this one notifies even when nothing changed.
			set 
			{
				if (value != _TIMP018ProcessingFBE_INIT.ID)
				{
					uint timp018processingfbe_init_timp018processingfbe_init_idTemp = value;
					if ( timp018processingfbe_init_timp018processingfbe_init_idTemp > 4294967040 )
						timp018processingfbe_init_timp018processingfbe_init_idTemp = 4294967040;
					if ( timp018processingfbe_init_timp018processingfbe_init_idTemp < 0 )
						timp018processingfbe_init_timp018processingfbe_init_idTemp = 0;
					if (IsValidID(timp018processingfbe_init_timp018processingfbe_init_idTemp))
						_TIMP018ProcessingFBE_INIT.ID = timp018processingfbe_init_timp018processingfbe_init_idTemp;
				}
				if (_SendNotification)
					OnPropertyChanged( "ID" );
			}
		}
		
		public string RmrLabel
		{
			get { return _TIMP018ProcessingFBE_INIT.RmrLabel; }
			// The string is not trimmed or truncated. A null or a value longer than 255 characters
			// fails IsValidRmrLabel and leaves the old value in place, but the change notification
			// still fires.
			set 
			{
				if (value != _TIMP018ProcessingFBE_INIT.RmrLabel)
				{
					string timp018processingfbe_init_timp018processingfbe_init_rmrlabelTemp = value;
					if (IsValidRmrLabel(timp018processingfbe_init_timp018processingfbe_init_rmrlabelTemp))
						_TIMP018ProcessingFBE_INIT.RmrLabel = timp018processingfbe_init_timp018processingfbe_init_rmrlabelTemp;
				}
				if (_SendNotification)
					OnPropertyChanged( "RmrLabel" );
			}
		}
		
		public string RmrType
		{
			get { return _TIMP018ProcessingFBE_INIT.RmrType; }
			// Follows the same rules as RmrLabel: a null or a value over 255 characters keeps the
			// previous value.
			set 
			{
				if (value != _TIMP018ProcessingFBE_INIT.RmrType)
				{
					string timp018processingfbe_init_timp018processingfbe_init_rmrtypeTemp = value;
					if (IsValidRmrType(timp018processingfbe_init_timp018processingfbe_init_rmrtypeTemp))
						_TIMP018ProcessingFBE_INIT.RmrType = timp018processingfbe_init_timp018processingfbe_init_rmrtypeTemp;
				}
				if (_SendNotification)
					OnPropertyChanged( "RmrType" );
			}
		}
		#endregion

		protected List<XElement> _UnknownNodes = new List<XElement>();
		protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();

		#region Public Static Properties
		/// <summary>
		/// The MaxParameterSize values set the widths used by GetEPAPayloadLength,
		/// GetEPACommandPayload and SetEPACommandPayload.
		/// </summary>
		public static uint TIMP018ProcessingFBE_INIT_FBE_INIT_ACTUAL_FIXED_NODES_ParameterNumber { get { return 1; } }
		public static uint TIMP018ProcessingFBE_INIT_FBE_INIT_ACTUAL_FIXED_NODES_MaxParameterSize { get { return 3; } }
		public static uint TIMP018ProcessingFBE_INIT_FBE_INIT_ACTUAL_FIXED_NODES_PropertyID { get { return 1276; } }
		public static uint ID_ParameterNumber { get { return 0; } }
		public static uint ID_MaxParameterSize { get { return 0; } }
		public static uint ID_PropertyID { get { return 5480; } }
		public static uint RmrLabel_ParameterNumber { get { return 0; } }
		public static uint RmrLabel_MaxParameterSize { get { return 0; } }
		public static uint RmrLabel_PropertyID { get { return 65538; } }
		public static uint RmrType_ParameterNumber { get { return 0; } }
		public static uint RmrType_MaxParameterSize { get { return 0; } }
		public static uint RmrType_PropertyID { get { return 65539; } }
		#endregion
		
		/// <summary>
		/// Both the setters and OnPropertyChanged check this flag, so turning it off through
		/// SetSendNotification suppresses every event until it is turned back on.
		/// </summary>
		protected bool _SendNotification = true; 

		/// <summary>
		/// Sets all properties to their default values.
		/// </summary>
		public virtual void SetDefaultValues()
		{
			// Each assignment runs through its setter, so each one raises PropertyChanged when
			// notifications are on and a handler is attached.
			TIMP018ProcessingFBE_INIT_FBE_INIT_ACTUAL_FIXED_NODES = 0;
			ID = 0;
			RmrLabel = "";
			RmrType = "";
		}

		/// <summary>
		/// Sets properties in this block to the values in the passed object.
		/// </summary>
		public void SetValues(CTIMP018ProcessingFBE_INIT timp018processingfbe_init)
		{
			// Reads the source's properties and writes them through this object's setters, so the
			// source must not be null.
			TIMP018ProcessingFBE_INIT_FBE_INIT_ACTUAL_FIXED_NODES = timp018processingfbe_init.TIMP018ProcessingFBE_INIT_FBE_INIT_ACTUAL_FIXED_NODES;
			ID = timp018processingfbe_init.ID;
			RmrLabel = timp018processingfbe_init.RmrLabel;
			RmrType = timp018processingfbe_init.RmrType;
		}

		/// <summary>
		/// Returns true if the passed object is of this type and all its properties equal the ones of this block.
		/// </summary>
		public override bool Equals(object other)
		{
			bool ret = false;
			// The is test is false for null, so Equals(null) returns false. The strings are
			// compared with ==, which compares their characters ordinally.
			if (other is CTIMP018ProcessingFBE_INIT)
			{
				ret = _TIMP018ProcessingFBE_INIT.TIMP018ProcessingFBE_INIT_FBE_INIT_ACTUAL_FIXED_NODES == ((CTIMP018ProcessingFBE_INIT)other)._TIMP018ProcessingFBE_INIT.TIMP018ProcessingFBE_INIT_FBE_INIT_ACTUAL_FIXED_NODES &&
				_TIMP018ProcessingFBE_INIT.ID == ((CTIMP018ProcessingFBE_INIT)other)._TIMP018ProcessingFBE_INIT.ID &&
				_TIMP018ProcessingFBE_INIT.RmrLabel == ((CTIMP018ProcessingFBE_INIT)other)._TIMP018ProcessingFBE_INIT.RmrLabel &&
				_TIMP018ProcessingFBE_INIT.RmrType == ((CTIMP018ProcessingFBE_INIT)other)._TIMP018ProcessingFBE_INIT.RmrType;
			}
			return(ret);
		}

		/// <summary>
		/// Defers to base class. Added since Visual Studio Flags override warning.
		/// </summary>
		public override int GetHashCode()
		{
			return base.GetHashCode ();
		}

		/// <summary>
		/// Returns true if at least one property is valid in this block.
		/// </summary>
		public virtual bool IsValid()
		{
			// Evaluates the checks left to right and stops at the first field that passes, so a
			// single valid field makes the whole block valid.
			return (IsValidTIMP018ProcessingFBE_INIT_FBE_INIT_ACTUAL_FIXED_NODES(_TIMP018ProcessingFBE_INIT.TIMP018ProcessingFBE_INIT_FBE_INIT_ACTUAL_FIXED_NODES) ||
				IsValidID(_TIMP018ProcessingFBE_INIT.ID) ||
				IsValidRmrLabel(_TIMP018ProcessingFBE_INIT.RmrLabel) ||
				IsValidRmrType(_TIMP018ProcessingFBE_INIT.RmrType));
		}

		/// <summary>
		/// Constructs a configuration string for this block.
		/// </summary>
		public virtual void GetEPAConfigString(ref string configString)
		{
			// The prefix is the literal 20 followed by the ID. With ID 7 and the byte at 3, the
			// overload below appends "20,7,20,1,3" followed by CRLF.
			string strBeginning = string.Format("{0},{1},", 20, ID);
			GetEPAConfigString(strBeginning, ref configString);
		}
        
		/// <summary>
		/// Constructs a configuration string explicitly chosen configBeginning
		/// </summary>		
		public virtual void GetEPAConfigString(string configBeginning, ref string configString)
		{
			// Appends instead of replacing, adding one CRLF-terminated line per call, so the
			// caller's string keeps whatever it already held.
			configString += string.Format("{0}{1},{2},{3}\r\n",
				configBeginning, 20, 1, TIMP018ProcessingFBE_INIT_FBE_INIT_ACTUAL_FIXED_NODES);
		}
		
		/// <summary>
		/// Constructs a configuration group string for this block.
		/// </summary>
		public virtual void GetEPAGroupConfigString(ref string configString)
		{
			// Unlike GetEPAConfigString, this overwrites configString, producing for example
			// "20,7" for ID 7.
			configString = string.Format("{0},{1}", 20, ID);
		}

		/// <summary>
		/// Constructs a macro string for the given sub-block and parameter.
		/// </summary>
		public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
		{
			// The result starts empty, so any pair other than sub-block 20 with parameter 1
			// returns an empty string. With prefix "M" and the byte at 5, the result is "M,5".
			macrostring = string.Empty;
			string strBeginning = string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);
			if ( subBlockNumber == 20 )
			{
				if ( parameterNumber == 1 )
					macrostring = string.Format("{0},{1}", prefix, TIMP018ProcessingFBE_INIT_FBE_INIT_ACTUAL_FIXED_NODES );
			}
		}

		/// <summary>
		/// Returns the max payload length of this block and its parameters.
		/// </summary>
		public virtual void GetEPAPayloadLength(ref string payloadLength)
		{
			// Sums the two static maximum sizes, 3 + 0, giving "3". The strings add nothing.
			uint payloadLen = TIMP018ProcessingFBE_INIT_FBE_INIT_ACTUAL_FIXED_NODES_MaxParameterSize + ID_MaxParameterSize;
			payloadLength = string.Format("{0}", payloadLen );
		}

		/// <summary>
		/// Constructs a command payload for this block.
		/// </summary>
		public virtual void GetEPACommandPayload(ref string payload)
		{
			// Appends only the byte, passing the maximum width 3 and the value's decimal digit
			// count, which is 2 for 12. The ID and the strings are not part of the payload.
			payload += C1Packet.ConvertNumberToString( TIMP018ProcessingFBE_INIT_FBE_INIT_ACTUAL_FIXED_NODES, TIMP018ProcessingFBE_INIT_FBE_INIT_ACTUAL_FIXED_NODES_MaxParameterSize, TIMP018ProcessingFBE_INIT_FBE_INIT_ACTUAL_FIXED_NODES.ToString().Length );
		}
        
		/// <summary>
		/// Sets the properties of this block from the passed command payload.
		/// </summary>
		public virtual void SetEPACommandPayload(string payload)
		{
			// Reading starts at index 0 and covers at most 3 characters. The number goes through
			// Convert.ToByte, which throws outside 0..255, and then through the setter, so a
			// parsed 25 is stored as 16.
			int start = 0;
			TIMP018ProcessingFBE_INIT_FBE_INIT_ACTUAL_FIXED_NODES = Convert.ToByte(C1Packet.ConvertStringToNumber( payload, ref start, TIMP018ProcessingFBE_INIT_FBE_INIT_ACTUAL_FIXED_NODES_MaxParameterSize ));
		}

		/// <summary>
		/// Enables or disables notification of changes of properties in this class.
		/// </summary>
		public virtual void SetSendNotification( bool send = true )
		{
			// Defaults to true when called without an argument.
			_SendNotification = send;
		}
		
		protected bool IsValidTIMP018ProcessingFBE_INIT_FBE_INIT_ACTUAL_FIXED_NODES(byte timp018processingfbe_init_fbe_init_actual_fixed_nodes)
		{
			bool ret = true;
			// Accepts 0 through 16 inclusive. IsValid also applies this check to the stored byte.
			if ( timp018processingfbe_init_fbe_init_actual_fixed_nodes < 0 || timp018processingfbe_init_fbe_init_actual_fixed_nodes > 16 )
				ret = false;
			else if ( (timp018processingfbe_init_fbe_init_actual_fixed_nodes % 1) != 0 && timp018processingfbe_init_fbe_init_actual_fixed_nodes != 16 )
				ret = false;
			return(ret);
		}

		protected bool IsValidID(uint id)
		{
			bool ret = true;
			// Accepts any ID up to and including 4294967040.
			if ( id < 0 || id > 4294967040 )
				ret = false;
			else if ( (id % 1) != 0 && id != 4294967040 )
				ret = false;
			return(ret);
		}

		protected bool IsValidRmrLabel(string rmrlabel)
		{
			bool ret = true;
			// Accepts any non-null string of 0 to 255 characters, so the empty string is valid.
			if ( rmrlabel == null || rmrlabel.Length < 0 || rmrlabel.Length > 255 )
				ret = false;
			return(ret);
		}

		protected bool IsValidRmrType(string rmrtype)
		{
			bool ret = true;
			if ( rmrtype == null || rmrtype.Length < 0 || rmrtype.Length > 255 )
				ret = false;
			return(ret);
		}
		#region Private Structure Declaration

		/// <summary>
		/// The structure that holds the block's properties. Facilitates the notification and reporting of property changes. 
		/// </summary>
		[StructLayout(LayoutKind.Sequential, Pack = 1, CharSet=CharSet.Auto)]
		private struct STIMP018ProcessingFBE_INIT 
		{
			public byte TIMP018ProcessingFBE_INIT_FBE_INIT_ACTUAL_FIXED_NODES;
			public uint ID;
			public string RmrLabel;
			public string RmrType;
		}
		#endregion

		#region Private Variable Declarations
		/// <summary>
		/// The single store for all four values. The properties read and write it directly, and
		/// Equals compares its fields.
		/// </summary>
		private STIMP018ProcessingFBE_INIT _TIMP018ProcessingFBE_INIT;
		#endregion

		public virtual event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Generates the PropertyChanged event.
		/// </summary>
		protected virtual void OnPropertyChanged(string name)
		{
			// Raises the event only when a handler is attached and notifications are enabled. The
			// setters check the flag too, so this check matters when derived classes call the
			// method directly.
			if (PropertyChanged != null && _SendNotification == true)
				PropertyChanged(this, new PropertyChangedEventArgs(name));
		}
	}
}
