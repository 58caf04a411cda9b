/*
 * Holds one receive-side block: a uint ID, two strings, and four child blocks (level, input
 * channel, output channel, expansion) that it creates, copies, compares and passes calls on to.
 * Property setters clamp and validate a value before storing it in a private struct, then raise
 * PropertyChanged while notifications are on. Config and macro strings are built from a prefix
 * made of block number 29 and the ID, which is handed down to the matching child. Construction
 * runs SetDefaultValues, which resets this block and each child and then gives every child the ID
 * 1.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Collections.Generic;
using System.Security;
using System.Xml.Linq;
using DaldaVan;


namespace EPATimpProtocol_V8
{
	public class CTIMP017USB_Exp_Rx : INotifyPropertyChanged
		{
		#region Parameter Definitions
		
		/// <summary>
		/// Backing store for the three scalar properties; Equals compares these fields directly
		/// rather than through the getters.
		/// </summary>
		[StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto, Pack = 1)]
		private struct STIMP017USB_Exp_Rx
			{
			public uint ID;
			public string RmrLabel;
			public string RmrType;
			}
		
		private STIMP017USB_Exp_Rx _TIMP017USB_Exp_Rx;
		
		public uint ID
			{
			get
				{
				return _TIMP017USB_Exp_Rx.ID;
				}
			// A differing value is capped at 4294967040, so assigning 4294967295 stores
			// 4294967040. PropertyChanged is raised outside the if, so it fires even when the
			// value is unchanged.
			set
				{
				if (value != _TIMP017USB_Exp_Rx.ID)
					{
					uint id = value;
					if (id > 4294967040)
						id = 4294967040;
					if (id < 0)
						id = 0;
					if (IsValidID(id))
						{
						_TIMP017USB_Exp_Rx.ID = id;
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
			get
				{
				return _TIMP017USB_Exp_Rx.RmrLabel;
				}
			// A null value, or one longer than 255 characters, fails IsValidRmrLabel and the old
			// value is kept, but the notification below still fires.
			set
				{
				if (value != _TIMP017USB_Exp_Rx.RmrLabel)
					{
					string rmrlabel = value;
					if (IsValidRmrLabel(rmrlabel))
						{
						_TIMP017USB_Exp_Rx.RmrLabel = rmrlabel;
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
			get
				{
				return _TIMP017USB_Exp_Rx.RmrType;
				}
			// Same rule as RmrLabel: a null value or one over 255 characters leaves the stored
			// value as it was.
			set
				{
				if (value != _TIMP017USB_Exp_Rx.RmrType)
					{
					string rmrtype = value;
					if (IsValidRmrType(rmrtype))
						{
						_TIMP017USB_Exp_Rx.RmrType = rmrtype;
						}
					}
				if (_SendNotification)
					{
					OnPropertyChanged("RmrType");
					}
				}
			}
		#endregion  // Parameter Definitions

		/// <summary>
		/// Each child is created here, so the getters below return null only if a caller assigns
		/// null through a setter.
		/// </summary>
		private CTIMP017USB_Exp_RxLEVEL _TIMP017USB_Exp_RxLEVEL = new CTIMP017USB_Exp_RxLEVEL();
		private CTIMP017USB_Exp_RxINPUT_CHANNEL _TIMP017USB_Exp_RxINPUT_CHANNEL = new CTIMP017USB_Exp_RxINPUT_CHANNEL();
		private CTIMP017USB_Exp_RxOUTPUT_CHANNEL _TIMP017USB_Exp_RxOUTPUT_CHANNEL = new CTIMP017USB_Exp_RxOUTPUT_CHANNEL();
		private CTIMP017USB_Exp_RxEXP _TIMP017USB_Exp_RxEXP = new CTIMP017USB_Exp_RxEXP();


		#region Properties and Public Methods

		/// <summary>
		/// These setters replace the whole child object; event handlers attached to the old child
		/// stay with it and do not move to the new one.
		/// </summary>
		public CTIMP017USB_Exp_RxLEVEL TIMP017USB_Exp_RxLEVEL
			{
			get { return _TIMP017USB_Exp_RxLEVEL; }
			set { _TIMP017USB_Exp_RxLEVEL = value; }
			}
		public CTIMP017USB_Exp_RxINPUT_CHANNEL TIMP017USB_Exp_RxINPUT_CHANNEL
			{
			get { return _TIMP017USB_Exp_RxINPUT_CHANNEL; }
			set { _TIMP017USB_Exp_RxINPUT_CHANNEL = value; }
			}
		public CTIMP017USB_Exp_RxOUTPUT_CHANNEL TIMP017USB_Exp_RxOUTPUT_CHANNEL
			{
			get { return _TIMP017USB_Exp_RxOUTPUT_CHANNEL; }
			set { _TIMP017USB_Exp_RxOUTPUT_CHANNEL = value; }
			}
		public CTIMP017USB_Exp_RxEXP TIMP017USB_Exp_RxEXP
			{
			get { return _TIMP017USB_Exp_RxEXP; }
			set { _TIMP017USB_Exp_RxEXP = value; }
			}

		/// <summary>
		/// Static metadata for each scalar: parameter number, maximum payload size and property
		/// identifier. Every size here is 0, which is why GetEPAPayloadLength reports "0".
		/// </summary>
		public static uint ID_ParameterNumber
			{
			get { return 0; }
			}

		public static uint ID_MaxParameterSize
			{
			get { return (0); }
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
			get { return (0); }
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
			get { return (0); }
			}

		public static uint RmrType_PropertyID
			{
			get { return 65539; }
			}


		protected List<XElement> _UnknownNodes = new List<XElement>();
		protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();

		protected Boolean _SendNotification = true;

		/// <summary>
		/// The struct strings start as empty rather than null before SetDefaultValues runs its
		/// validated assignments.
		/// </summary>
		public CTIMP017USB_Exp_Rx()
			{
			this._TIMP017USB_Exp_Rx.RmrLabel = System.String.Empty;
			this._TIMP017USB_Exp_Rx.RmrType = System.String.Empty;
			this.SetDefaultValues();
			}

		/// <summary>
		/// Builds a default instance first, then overwrites it from the source through SetValues. A
		/// null source throws when SetValues reads its ID.
		/// </summary>
		public CTIMP017USB_Exp_Rx(CTIMP017USB_Exp_Rx timp017usb_exp_rx)
			: this()
			{
			this.SetValues(timp017usb_exp_rx);
			}
	
		~CTIMP017USB_Exp_Rx()
			{
			}
			
		/// <summary>
		/// Scalars go through their setters, so each assignment also raises PropertyChanged while
		/// notifications are on. Each child is reset first and then given ID 1; for the expansion
		/// child this replaces the 0 that its own SetDefaultValues sets.
		/// </summary>
		public virtual void SetDefaultValues()
			{
			ID = 0;
			RmrLabel = "";
			RmrType = "";
			TIMP017USB_Exp_RxLEVEL.SetDefaultValues();
			TIMP017USB_Exp_RxLEVEL.ID = 1;
			TIMP017USB_Exp_RxINPUT_CHANNEL.SetDefaultValues();
			TIMP017USB_Exp_RxINPUT_CHANNEL.ID = 1;
			TIMP017USB_Exp_RxOUTPUT_CHANNEL.SetDefaultValues();
			TIMP017USB_Exp_RxOUTPUT_CHANNEL.ID = 1;
			TIMP017USB_Exp_RxEXP.SetDefaultValues();
			TIMP017USB_Exp_RxEXP.ID = 1;
			}

		/// <summary>
		/// Scalars are copied through the validating setters. Each child is replaced by a new
		/// instance from its copy constructor, so the two objects do not share child references
		/// afterwards. A freshly built expansion child starts with notifications enabled, whatever
		/// SetSendNotification set earlier.
		/// </summary>
		public void SetValues(CTIMP017USB_Exp_Rx timp017usb_exp_rx)
			{
			this.ID = timp017usb_exp_rx.ID;
			this.RmrLabel = timp017usb_exp_rx.RmrLabel;
			this.RmrType = timp017usb_exp_rx.RmrType;
			this.TIMP017USB_Exp_RxLEVEL = new CTIMP017USB_Exp_RxLEVEL(timp017usb_exp_rx.TIMP017USB_Exp_RxLEVEL);
			this.TIMP017USB_Exp_RxINPUT_CHANNEL = new CTIMP017USB_Exp_RxINPUT_CHANNEL(timp017usb_exp_rx.TIMP017USB_Exp_RxINPUT_CHANNEL);
			this.TIMP017USB_Exp_RxOUTPUT_CHANNEL = new CTIMP017USB_Exp_RxOUTPUT_CHANNEL(timp017usb_exp_rx.TIMP017USB_Exp_RxOUTPUT_CHANNEL);
			this.TIMP017USB_Exp_RxEXP = new CTIMP017USB_Exp_RxEXP(timp017usb_exp_rx.TIMP017USB_Exp_RxEXP);
			}
	
		/// <summary>
		/// Two objects are equal when the other object is of this type, the three struct fields
		/// match (strings compared by value) and each child pair is equal by its own Equals.
		/// </summary>
		public override Boolean Equals(Object other)
			{
			return
				other is CTIMP017USB_Exp_Rx &&
				this._TIMP017USB_Exp_Rx.ID == ((CTIMP017USB_Exp_Rx)other)._TIMP017USB_Exp_Rx.ID &&
				this._TIMP017USB_Exp_Rx.RmrLabel == ((CTIMP017USB_Exp_Rx)other)._TIMP017USB_Exp_Rx.RmrLabel &&
				this._TIMP017USB_Exp_Rx.RmrType == ((CTIMP017USB_Exp_Rx)other)._TIMP017USB_Exp_Rx.RmrType &&
				this._TIMP017USB_Exp_RxLEVEL.Equals(((CTIMP017USB_Exp_Rx)other)._TIMP017USB_Exp_RxLEVEL) &&
				this._TIMP017USB_Exp_RxINPUT_CHANNEL.Equals(((CTIMP017USB_Exp_Rx)other)._TIMP017USB_Exp_RxINPUT_CHANNEL) &&
				this._TIMP017USB_Exp_RxOUTPUT_CHANNEL.Equals(((CTIMP017USB_Exp_Rx)other)._TIMP017USB_Exp_RxOUTPUT_CHANNEL) &&
				this._TIMP017USB_Exp_RxEXP.Equals(((CTIMP017USB_Exp_Rx)other)._TIMP017USB_Exp_RxEXP)
				;
			}
	
		public override int GetHashCode()
			{
			return base.GetHashCode();
			}
	
		public virtual Boolean IsValid()
			{
			return
				(IsValidID(_TIMP017USB_Exp_Rx.ID)) ||
				(IsValidRmrLabel(_TIMP017USB_Exp_Rx.RmrLabel)) ||
				(IsValidRmrType(_TIMP017USB_Exp_Rx.RmrType))
				;
			}

		/// <summary>
		/// For ID 7 the prefix is "29,7,". The same prefix and configString go first to this
		/// block's own overload, then to the level, input channel, output channel and expansion
		/// children, in that order.
		/// </summary>
		public virtual void GetEPAConfigString(ref String configString)
			{
			String configBeginning = string.Format("{0},{1},", 29, ID);
			GetEPAConfigString(configBeginning, ref configString);
			_TIMP017USB_Exp_RxLEVEL.GetEPAConfigString(configBeginning, ref configString);
			_TIMP017USB_Exp_RxINPUT_CHANNEL.GetEPAConfigString(configBeginning, ref configString);
			_TIMP017USB_Exp_RxOUTPUT_CHANNEL.GetEPAConfigString(configBeginning, ref configString);
			_TIMP017USB_Exp_RxEXP.GetEPAConfigString(configBeginning, ref configString);
			}

		/// <summary>
		/// Virtual hook with an empty body: this block adds nothing to configString itself, so a
		/// subclass override is where it would append its own fields.
		/// </summary>
		public virtual void GetEPAConfigString(String configBeginning, ref String configString)
			{
			}

		/// <summary>
		/// Overwrites configString rather than appending to it; for ID 7 the result is "29,7", with
		/// no trailing comma.
		/// </summary>
		public virtual void GetEPAGroupConfigString(ref String configString)
			{
			configString = System.String.Format("{0},{1}", 29, ID);
			}

		/// <summary>
		/// For prefix "M", subBlockNumber 2 and parameterNumber 5, the prefix passed on is
		/// "M,2,5,". Sub-block 29 is this block and produces nothing, 1 to 4 select a child, and
		/// any other number leaves macrostring empty.
		/// </summary>
		public virtual void GetEPAMacroString(String prefix, uint subBlockNumber, uint parameterNumber, ref String macrostring)
			{
			macrostring = String.Empty;
			String macroBeginning = string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);
			switch (subBlockNumber)
				{
				case 29:
					break;
				case 1:
					_TIMP017USB_Exp_RxLEVEL.GetEPAMacroString(macroBeginning, subBlockNumber, parameterNumber, ref macrostring);
					break;
				case 2:
					_TIMP017USB_Exp_RxINPUT_CHANNEL.GetEPAMacroString(macroBeginning, subBlockNumber, parameterNumber, ref macrostring);
					break;
				case 3:
					_TIMP017USB_Exp_RxOUTPUT_CHANNEL.GetEPAMacroString(macroBeginning, subBlockNumber, parameterNumber, ref macrostring);
					break;
				case 4:
					_TIMP017USB_Exp_RxEXP.GetEPAMacroString(macroBeginning, subBlockNumber, parameterNumber, ref macrostring);
					break;

				}
 			}

		/// <summary>
		/// Only ID_MaxParameterSize is counted, and it is 0, so the result is "0".
		/// </summary>
		public virtual void GetEPAPayloadLength(ref String payloadLength)
			{
			uint payLoadLength = ID_MaxParameterSize;
			payloadLength = String.Format("{0}", payLoadLength);
			}

		/// <summary>
		/// Both payload methods here leave their arguments and the object untouched.
		/// </summary>
		public virtual void GetEPACommandPayload(ref String payload)
			{
			}

		public virtual void SetEPACommandPayload(String payload)
			{
			}
	
		public virtual event PropertyChangedEventHandler PropertyChanged;

		/// <summary>
		/// Raises the event only when a handler is attached and notifications are on.
		/// </summary>
		protected virtual void OnPropertyChanged(String name)
			{
			if (PropertyChanged != null)
				if (this._SendNotification)
					PropertyChanged(this, new PropertyChangedEventArgs(name));
			}

		/// <summary>
		/// Pushes the flag down to every current child, so one call silences or restores
		/// notifications for the whole tree. Children assigned later keep whatever flag they were
		/// built with.
		/// </summary>
		public virtual void SetSendNotification(Boolean send = true)
			{
			_SendNotification = send;
			_TIMP017USB_Exp_RxLEVEL.SetSendNotification(send);
			_TIMP017USB_Exp_RxINPUT_CHANNEL.SetSendNotification(send);
			_TIMP017USB_Exp_RxOUTPUT_CHANNEL.SetSendNotification(send);
			_TIMP017USB_Exp_RxEXP.SetSendNotification(send);
			}

		/// <summary>
		/// Accepts 0 through 4294967040. The ID setter clamps first, so every value it passes in
		/// falls inside this range.
		/// </summary>
		protected Boolean IsValidID(uint id)
			{ 
			Boolean valid = true;
			if (id < 0 || id > 4294967040.0)
				{
				valid = false;
				}
			else if ((id-0)%1 != 0 && id != 4294967040.0)
				{
				valid = false;
				}
			return valid;
			} // IsValidID


		/// <summary>
		/// Rejects null and strings over 255 characters; an empty string passes.
		/// </summary>
		protected Boolean IsValidRmrLabel(string rmrlabel)
			{ 
			Boolean valid = true;
			if (rmrlabel == null || (rmrlabel.Length < 0 || rmrlabel.Length > 255))
				{
				valid = false;
				}
			return valid;
			} // IsValidRmrLabel


		protected Boolean IsValidRmrType(string rmrtype)
			{ 
			Boolean valid = true;
			if (rmrtype == null || (rmrtype.Length < 0 || rmrtype.Length > 255))
				{
				valid = false;
				}
			return valid;
			} // IsValidRmrType


		/// <summary>
		/// Each helper compares one child with the given instance through that child's Equals.
		/// </summary>
		public Boolean TIMP017USB_Exp_RxLEVELEquals(CTIMP017USB_Exp_RxLEVEL other)
			{
			return _TIMP017USB_Exp_RxLEVEL.Equals(other);
			}

		public Boolean TIMP017USB_Exp_RxINPUT_CHANNELEquals(CTIMP017USB_Exp_RxINPUT_CHANNEL other)
			{
			return _TIMP017USB_Exp_RxINPUT_CHANNEL.Equals(other);
			}

		public Boolean TIMP017USB_Exp_RxOUTPUT_CHANNELEquals(CTIMP017USB_Exp_RxOUTPUT_CHANNEL other)
			{
			return _TIMP017USB_Exp_RxOUTPUT_CHANNEL.Equals(other);
			}

		public Boolean TIMP017USB_Exp_RxEXPEquals(CTIMP017USB_Exp_RxEXP other)
			{
			return _TIMP017USB_Exp_RxEXP.Equals(other);
			}

		#endregion  // Properties and Public Methods

		#region Private and Internal Methods

		#endregion // Private and Internal Methods
		}
	
}
