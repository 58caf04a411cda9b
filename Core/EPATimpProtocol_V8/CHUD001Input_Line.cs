/*
 * Represents an input line as its own ID and two label strings, plus two child objects, a level
 * block and a signal-generator block, which it creates, defaults, copies, compares and forwards
 * work to. It writes no parameters itself: configuration lines and macro lookups come from the
 * children, under the block prefix 2 and this object's ID. Turning notifications on or off reaches
 * the two child instances held at that moment.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System;
using System.Runtime.CompilerServices;
using System.Security.AccessControl;
using System.Runtime.InteropServices;
using System.Xml.Linq;

namespace EPATimpProtocol_V8
{
	#region AUTO-GENERATED OBJECT
	/*
	 *	ID: HUD001
	 *	Name: HUD001
	*/

	// object to hold HUD001Input_Line

	public class CHUD001Input_Line : INotifyPropertyChanged
	{
	    /// <summary>
	    /// Has the same value as the literal 2 used as the block prefix in GetEPAConfigString and
	    /// GetEPAGroupConfigString.
	    /// </summary>
	    public const ushort k_IPID = 2;
		#region Variables and Properties

		[StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)]
		private struct SHUD001Input_Line
		{
			public uint ID;
			public string RmrLabel;
			public string RmrType;
		}

		private SHUD001Input_Line _HUD001Input_Line;
		/// <summary>
		/// Both child objects exist from construction, so SetDefaultValues and the forwarding
		/// methods can use them without first creating them.
		/// </summary>
		private CHUD001Input_LineLEVEL _HUD001Input_LineLEVEL = new CHUD001Input_LineLEVEL();
		private CHUD001Input_LineSIG_GEN _HUD001Input_LineSIG_GEN = new CHUD001Input_LineSIG_GEN();

	    protected List<XElement> _UnknownNodes = new List<XElement>();

	    protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();

		protected bool _SendNotification = true;

		#endregion Variables and Properties

		#region Init and Destructor

		public CHUD001Input_Line()
		{
			_HUD001Input_Line.RmrLabel = string.Empty;

			_HUD001Input_Line.RmrType = string.Empty;

			SetDefaultValues();
		}

		public CHUD001Input_Line(CHUD001Input_Line hud001input_line)
			: this()
		{
			SetValues(hud001input_line);
		}

		#endregion Init and Destructor
		#region Destructor

		~CHUD001Input_Line()
		{
			
		}

		#endregion Destructor

		#region Properties

		public UInt32 ID
		{
			get { return _HUD001Input_Line.ID; }
			set
			{
				if (value != _HUD001Input_Line.ID)
				{
					uint clampedVal = value;
					// IDs above 4294967040 are cut down to that ceiling; as in the string setters,
					// a rejected value keeps the old one, but PropertyChanged is raised anyway.
					if (clampedVal > 4294967040) clampedVal = 4294967040;
					if (clampedVal < 0) clampedVal = 0;
					if (IsValidID(clampedVal))
					{
						_HUD001Input_Line.ID = clampedVal;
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
			get { return _HUD001Input_Line.RmrLabel; }
			set
			{
				
				if (value != _HUD001Input_Line.RmrLabel)
				{
					string clampedVal = value;
					if (IsValidRmrLabel(clampedVal))
					{
						_HUD001Input_Line.RmrLabel = clampedVal;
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
			get { return _HUD001Input_Line.RmrType; }
			set
			{

				if (value != _HUD001Input_Line.RmrType)
				{
					string clampedVal = value;
					if (IsValidRmrType(clampedVal))
					{
						_HUD001Input_Line.RmrType = clampedVal;
					}
				}
				if (_SendNotification)
				{
					OnPropertyChanged("RmrType");
				}
			}
		}

		/// <summary>
		/// Replacing a child through these setters raises no PropertyChanged and does not copy this
		/// object's notification setting onto the new child.
		/// </summary>
		public CHUD001Input_LineLEVEL HUD001Input_LineLEVEL 
		{
			get { return _HUD001Input_LineLEVEL; }
			set { _HUD001Input_LineLEVEL = value;}
		}
		public CHUD001Input_LineSIG_GEN HUD001Input_LineSIG_GEN 
		{
			get { return _HUD001Input_LineSIG_GEN; }
			set { _HUD001Input_LineSIG_GEN = value;}
		}
		#endregion Properties

		#region Meta Properties

public static UInt32 ID_ParameterNumber 
{ 
get { return 0; }
}

public static UInt32 ID_MaxParameterSize 
{ 
get { return 0; }
}

public static UInt32 ID_PropertyID 
{ 
get { return 5480; }
}
 
public static UInt32 RmrLabel_ParameterNumber 
{ 
get { return 0; }
}

public static UInt32 RmrLabel_MaxParameterSize 
{ 
get { return 0; }
}

public static UInt32 RmrLabel_PropertyID 
{ 
get { return 65538; }
}
 
public static UInt32 RmrType_ParameterNumber 
{ 
get { return 0; }
}

public static UInt32 RmrType_MaxParameterSize 
{ 
get { return 0; }
}

public static UInt32 RmrType_PropertyID 
{ 
get { return 65539; }
}
 

		#endregion Meta Properties

		#region Methods

		public virtual void SetDefaultValues()
		{
ID = 0;
RmrLabel = "";
RmrType = "";
// Each child's ID is set after its SetDefaultValues call, so 1 is the final ID whatever the
// child's defaults hold.
HUD001Input_LineLEVEL.SetDefaultValues();
HUD001Input_LineLEVEL.ID = 1;
HUD001Input_LineSIG_GEN.SetDefaultValues();
HUD001Input_LineSIG_GEN.ID = 1;
		}

		public void SetValues(CHUD001Input_Line hud001input_line)
		{
ID = hud001input_line.ID;
RmrLabel = hud001input_line.RmrLabel;
RmrType = hud001input_line.RmrType;
// The children are replaced with fresh copies rather than shared with the source, so later edits
// to either object do not reach the other; handlers attached to the old child instances do not
// move to the new ones.
HUD001Input_LineLEVEL = new CHUD001Input_LineLEVEL(hud001input_line.HUD001Input_LineLEVEL);
HUD001Input_LineSIG_GEN = new CHUD001Input_LineSIG_GEN(hud001input_line.HUD001Input_LineSIG_GEN);
		}

		/// <summary>
		/// Compares the own fields by value and the children through their own Equals, so two lines
		/// are equal only if both sub-blocks match too.
		/// </summary>
		public override bool Equals(object other)
		{
			return other is CHUD001Input_Line && 
_HUD001Input_Line.ID == ((CHUD001Input_Line)other)._HUD001Input_Line.ID &&
_HUD001Input_Line.RmrLabel == ((CHUD001Input_Line)other)._HUD001Input_Line.RmrLabel &&
_HUD001Input_Line.RmrType == ((CHUD001Input_Line)other)._HUD001Input_Line.RmrType &&
_HUD001Input_LineLEVEL.Equals(((CHUD001Input_Line)other)._HUD001Input_LineLEVEL) &&
_HUD001Input_LineSIG_GEN.Equals(((CHUD001Input_Line)other)._HUD001Input_LineSIG_GEN);
		}

		public override int GetHashCode()
		{
			return base.GetHashCode();
		}

		public virtual bool IsValid()
		{
			return  IsValidID(_HUD001Input_Line.ID) ||
                    IsValidRmrLabel(_HUD001Input_Line.RmrLabel) ||
                    IsValidRmrType(_HUD001Input_Line.RmrType);
		}

		/// <summary>
		/// Builds the prefix "2,&lt;ID&gt;," (for example "2,5," for ID 5); this object's own
		/// overload adds nothing, so all the appended lines come from the level child and then the
		/// signal-generator child, in that order.
		/// </summary>
		public virtual void GetEPAConfigString(ref string configString)
		{
			string configBeginning = string.Format("{0},{1},", 2, ID);

			GetEPAConfigString(configBeginning, ref configString);
			_HUD001Input_LineLEVEL.GetEPAConfigString(configBeginning, ref configString);
			_HUD001Input_LineSIG_GEN.GetEPAConfigString(configBeginning, ref configString);
		}

		public virtual void GetEPAConfigString(string configBeginning, ref string configString)
		{
		}

		public virtual void GetEPAGroupConfigString(ref string configString)
		{
			configString = string.Format("{0},{1}", 2, ID);
		}
        
		/// <summary>
		/// Sub-block 1 goes to the level child and sub-block 2 to the signal-generator child; each
		/// gets "prefix,sub,param," as its prefix, and any other sub-block leaves macrostring
		/// empty.
		/// </summary>
		public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
		{
			macrostring = string.Empty;
			string epaMacroString = string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);

			switch(subBlockNumber)
			{
				case 1:
					_HUD001Input_LineLEVEL.GetEPAMacroString(epaMacroString, subBlockNumber, parameterNumber, ref macrostring);
					break;
				case 2:
					_HUD001Input_LineSIG_GEN.GetEPAMacroString(epaMacroString, subBlockNumber, parameterNumber, ref macrostring);
					break;
			}
		}

		public virtual void GetEPAPayloadLength(ref string payloadLength)
		{
			// ID_MaxParameterSize is 0, so this always reports "0"; the children's payload lengths
			// are not included.
			uint uPayloadLength = ID_MaxParameterSize;
			payloadLength = string.Format("{0}", uPayloadLength);


		}

		public virtual void GetEPACommandPayload(ref string payload)
		{
		}

		public virtual void SetEPACommandPayload(string payload)
		{
		}

		/// <summary>
		/// Reaches only the child instances held now; a child assigned later through a property
		/// setter or SetValues does not have this call applied to it.
		/// </summary>
		public virtual void SetSendNotification(bool send = true)
		{
			_SendNotification = send;
			_HUD001Input_LineLEVEL.SetSendNotification(send);
			_HUD001Input_LineSIG_GEN.SetSendNotification(send);
		}

		#endregion Methods
		
		#region Validation Methods

		protected bool IsValidID(uint id)
		{
			bool retVal = true;

            if (id < 0 || id > 4294967040)
			{
				retVal = false;
			}
			else if (id % 1 != 0 && id != 4294967040)
			{
				retVal = false;
			}

			return retVal; 
		}

		protected bool IsValidRmrLabel(string rmrlabel)
		{
			bool retVal = true;

            if (rmrlabel == null || rmrlabel.Length < 0 || rmrlabel.Length > 255)
			{
				retVal = false;
			}

			return retVal; 
		}

		protected bool IsValidRmrType(string rmrtype)
		{
			bool retVal = true;

            if (rmrtype == null || rmrtype.Length < 0 || rmrtype.Length > 255)
			{
				retVal = false;
			}

			return retVal; 
		}
		#endregion Validation Methods
		#region Equals Methods

		/// <summary>
		/// Compares only the level child with the given object, using that child's Equals.
		/// </summary>
		public bool HUD001Input_LineLEVELEquals(CHUD001Input_LineLEVEL other)
		{
			return _HUD001Input_LineLEVEL.Equals(other);
		}

		public bool HUD001Input_LineSIG_GENEquals(CHUD001Input_LineSIG_GEN other)
		{
			return _HUD001Input_LineSIG_GEN.Equals(other);
		}

		#endregion Equals Methods
		#region INotifyPropertyChanged Methods

		public virtual event PropertyChangedEventHandler PropertyChanged;
		
		protected virtual void OnPropertyChanged(string name)
		{
			if (PropertyChanged != null && _SendNotification)
			{
				PropertyChanged(this, new PropertyChangedEventArgs(name));
			}
		}

		#endregion INotifyPropertyChanged Methods
	}

	#endregion AUTO-GENERATED OBJECT
}
