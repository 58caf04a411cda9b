/*
 * Represents a block with its own ID and two text fields, plus four child objects of types
 * CTIMP014USB_Exp_TxLEVEL, CTIMP014USB_Exp_TxINPUT_CHANNEL, CTIMP014USB_Exp_TxOUTPUT_CHANNEL and
 * CTIMP014USB_Exp_TxEXP. The scalar properties clamp, validate and notify in the same way as a
 * leaf record. Most operations fan out to the children in one fixed order: SetDefaultValues,
 * SetValues, Equals, SetSendNotification and GetEPAConfigString. GetEPAMacroString instead routes
 * to a single child chosen by sub-block number. The block has no command payload of its own, and
 * its config output comes only from its children under a shared "30,<ID>," prefix.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Xml.Linq;


namespace EPATimpProtocol_V8
{
	public class CTIMP014USB_Exp_Tx : INotifyPropertyChanged
	{
		[StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto, Pack = 1)]
		struct STIMP014USB_Exp_Tx
		{
	      		public UInt32	ID ;
      		public string	RmrLabel ;
      		public string	RmrType ;
		};
		private STIMP014USB_Exp_Tx _TIMP014USB_Exp_Tx;
		/// <summary>
		/// Children are created here, before the constructor body runs, so SetDefaultValues can
		/// reach them; the property setters can later replace them with any reference, including
		/// null, which later calls would dereference.
		/// </summary>
		private CTIMP014USB_Exp_TxLEVEL _TIMP014USB_Exp_TxLEVEL = new CTIMP014USB_Exp_TxLEVEL();
		private CTIMP014USB_Exp_TxINPUT_CHANNEL _TIMP014USB_Exp_TxINPUT_CHANNEL = new CTIMP014USB_Exp_TxINPUT_CHANNEL();
		private CTIMP014USB_Exp_TxOUTPUT_CHANNEL _TIMP014USB_Exp_TxOUTPUT_CHANNEL = new CTIMP014USB_Exp_TxOUTPUT_CHANNEL();
		private CTIMP014USB_Exp_TxEXP _TIMP014USB_Exp_TxEXP = new CTIMP014USB_Exp_TxEXP();
		protected List<XElement> _UnknownNodes = new List<XElement>();
		protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();
		/// <summary>
		/// When false, this object raises no PropertyChanged; SetSendNotification also passes the
		/// flag to the children.
		/// </summary>
		protected bool _SendNotification = true;
		public CTIMP014USB_Exp_Tx()
		{
			// Keeps both strings non-null before the virtual SetDefaultValues runs.
			_TIMP014USB_Exp_Tx.RmrLabel = string.Empty;
			_TIMP014USB_Exp_Tx.RmrType = string.Empty;
			SetDefaultValues();
		}
	
		/// <summary>
		/// Runs the default constructor, then deep-copies through SetValues, so the children are
		/// new objects and are not shared with the source.
		/// </summary>
		public CTIMP014USB_Exp_Tx(CTIMP014USB_Exp_Tx timp014usb_exp_tx) : this()
		{
			SetValues(timp014usb_exp_tx);
		}
	
		~CTIMP014USB_Exp_Tx()
		{}
		public UInt32  ID
		{
			get
			{
				return _TIMP014USB_Exp_Tx.ID;
			}
			set
			{
				if (value != _TIMP014USB_Exp_Tx.ID)
				{
					UInt32 id = value;
					// Values above 4294967040 are lowered to that bound; for example, 4294967295
					// becomes 4294967040.
					if (id > 4294967040)
					{
						id = 4294967040;
					}
					if (id < 0)
					{
						id = 0;
					}
					if (IsValidID(id))
					{
						_TIMP014USB_Exp_Tx.ID = id;
					}
				}
				if (_SendNotification)
				{
					OnPropertyChanged("ID");
				}
			}
		}
		public string  RmrLabel
		{
			get
			{
				return _TIMP014USB_Exp_Tx.RmrLabel;
			}
			set
			{
				if (value != _TIMP014USB_Exp_Tx.RmrLabel)
				{
					string rmrlabel = value;
					// A null label or one longer than 255 characters is rejected, but the
					// notification below still fires.
					if (IsValidRmrLabel(rmrlabel))
					{
						_TIMP014USB_Exp_Tx.RmrLabel = rmrlabel;
					}
				}
				if (_SendNotification)
				{
					OnPropertyChanged("RmrLabel");
				}
			}
		}
		public string  RmrType
		{
			get
			{
				return _TIMP014USB_Exp_Tx.RmrType;
			}
			set
			{
				if (value != _TIMP014USB_Exp_Tx.RmrType)
				{
					string rmrtype = value;
					if (IsValidRmrType(rmrtype))
					{
						_TIMP014USB_Exp_Tx.RmrType = rmrtype;
					}
				}
				if (_SendNotification)
				{
					OnPropertyChanged("RmrType");
				}
			}
		}
		/// <summary>
		/// Plain pass-through with no validation and no PropertyChanged event; an assigned child
		/// does not receive this object's notification flag.
		/// </summary>
		public CTIMP014USB_Exp_TxLEVEL TIMP014USB_Exp_TxLEVEL
		{
			get
			{
				return _TIMP014USB_Exp_TxLEVEL;
			}
			set
			{
				_TIMP014USB_Exp_TxLEVEL = value;
			}
		}
		public CTIMP014USB_Exp_TxINPUT_CHANNEL TIMP014USB_Exp_TxINPUT_CHANNEL
		{
			get
			{
				return _TIMP014USB_Exp_TxINPUT_CHANNEL;
			}
			set
			{
				_TIMP014USB_Exp_TxINPUT_CHANNEL = value;
			}
		}
		public CTIMP014USB_Exp_TxOUTPUT_CHANNEL TIMP014USB_Exp_TxOUTPUT_CHANNEL
		{
			get
			{
				return _TIMP014USB_Exp_TxOUTPUT_CHANNEL;
			}
			set
			{
				_TIMP014USB_Exp_TxOUTPUT_CHANNEL = value;
			}
		}
		public CTIMP014USB_Exp_TxEXP TIMP014USB_Exp_TxEXP
		{
			get
			{
				return _TIMP014USB_Exp_TxEXP;
			}
			set
			{
				_TIMP014USB_Exp_TxEXP = value;
			}
		}
		public static UInt32 ID_ParameterNumber
		{
			get
			{
				return 0U;
			}
		}
	
		public static UInt32 ID_MaxParameterSize
		{
			get
			{
				return 0U;
			}
		}
	
		public static UInt32 ID_PropertyID
		{
			get
			{
				return 5480U;
			}
		}
	
		public static UInt32 RmrLabel_ParameterNumber
		{
			get
			{
				return 0U;
			}
		}
	
		public static UInt32 RmrLabel_MaxParameterSize
		{
			get
			{
				return 0U;
			}
		}
	
		public static UInt32 RmrLabel_PropertyID
		{
			get
			{
				return 65538U;
			}
		}
	
		public static UInt32 RmrType_ParameterNumber
		{
			get
			{
				return 0U;
			}
		}
	
		public static UInt32 RmrType_MaxParameterSize
		{
			get
			{
				return 0U;
			}
		}
	
		public static UInt32 RmrType_PropertyID
		{
			get
			{
				return 65539U;
			}
		}
	
		/// <summary>
		/// Each child is reset first and then given ID 1; ID is assigned after the reset so that
		/// the reset cannot overwrite it.
		/// </summary>
		public virtual void SetDefaultValues()
		{
			ID = 0;
			RmrLabel = "";
			RmrType = "";
			TIMP014USB_Exp_TxLEVEL.SetDefaultValues();
			TIMP014USB_Exp_TxLEVEL.ID = 1;
			TIMP014USB_Exp_TxINPUT_CHANNEL.SetDefaultValues();
			TIMP014USB_Exp_TxINPUT_CHANNEL.ID = 1;
			TIMP014USB_Exp_TxOUTPUT_CHANNEL.SetDefaultValues();
			TIMP014USB_Exp_TxOUTPUT_CHANNEL.ID = 1;
			TIMP014USB_Exp_TxEXP.SetDefaultValues();
			TIMP014USB_Exp_TxEXP.ID = 1;
		}
	
		/// <summary>
		/// Scalars go through the validating setters; each child is replaced by a copy built with
		/// its type's copy constructor, so handlers subscribed to the previous child objects stop
		/// seeing changes, and this method gives the new children no notification flag.
		/// </summary>
		public void SetValues(CTIMP014USB_Exp_Tx timp014usb_exp_tx)
		{
			ID = timp014usb_exp_tx.ID;
			RmrLabel = timp014usb_exp_tx.RmrLabel;
			RmrType = timp014usb_exp_tx.RmrType;
			TIMP014USB_Exp_TxLEVEL = new CTIMP014USB_Exp_TxLEVEL(timp014usb_exp_tx.TIMP014USB_Exp_TxLEVEL) ;
			TIMP014USB_Exp_TxINPUT_CHANNEL = new CTIMP014USB_Exp_TxINPUT_CHANNEL(timp014usb_exp_tx.TIMP014USB_Exp_TxINPUT_CHANNEL) ;
			TIMP014USB_Exp_TxOUTPUT_CHANNEL = new CTIMP014USB_Exp_TxOUTPUT_CHANNEL(timp014usb_exp_tx.TIMP014USB_Exp_TxOUTPUT_CHANNEL) ;
			TIMP014USB_Exp_TxEXP = new CTIMP014USB_Exp_TxEXP(timp014usb_exp_tx.TIMP014USB_Exp_TxEXP) ;
		}
	
		/// <summary>
		/// Compares the three scalars, then each child through its own Equals, stopping at the
		/// first mismatch.
		/// </summary>
		public override bool Equals( object other )
		{
		    return other is CTIMP014USB_Exp_Tx && _TIMP014USB_Exp_Tx.ID == ((CTIMP014USB_Exp_Tx)other)._TIMP014USB_Exp_Tx.ID && _TIMP014USB_Exp_Tx.RmrLabel == ((CTIMP014USB_Exp_Tx)other)._TIMP014USB_Exp_Tx.RmrLabel && _TIMP014USB_Exp_Tx.RmrType == ((CTIMP014USB_Exp_Tx)other)._TIMP014USB_Exp_Tx.RmrType && TIMP014USB_Exp_TxLEVELEquals(((CTIMP014USB_Exp_Tx)other)._TIMP014USB_Exp_TxLEVEL) && TIMP014USB_Exp_TxINPUT_CHANNELEquals(((CTIMP014USB_Exp_Tx)other)._TIMP014USB_Exp_TxINPUT_CHANNEL) && TIMP014USB_Exp_TxOUTPUT_CHANNELEquals(((CTIMP014USB_Exp_Tx)other)._TIMP014USB_Exp_TxOUTPUT_CHANNEL) && TIMP014USB_Exp_TxEXPEquals(((CTIMP014USB_Exp_Tx)other)._TIMP014USB_Exp_TxEXP);
		}
	
		/// <summary>
		/// Returns object's default hash, which does not combine the fields that Equals compares.
		/// </summary>
		public override int GetHashCode()
		{
			return base.GetHashCode();
		}
	
		/// <summary>
		/// Checks only this object's own fields and returns true when any one passes; the children
		/// are not examined.
		/// </summary>
		public virtual bool IsValid()
		{
	       	return IsValidID(_TIMP014USB_Exp_Tx.ID) || IsValidRmrLabel(_TIMP014USB_Exp_Tx.RmrLabel) || IsValidRmrType(_TIMP014USB_Exp_Tx.RmrType);
		}
	
		/// <summary>
		/// Every child line gets the prefix "30,&lt;ID&gt;,", for example "30,5," for ID 5. The
		/// overload below writes nothing, so the output is the children's lines in the order LEVEL,
		/// INPUT_CHANNEL, OUTPUT_CHANNEL, EXP, appended after the existing text.
		/// </summary>
		public virtual void GetEPAConfigString( ref string configString)
		{
			string configBeginning = string.Format("{0},{1},", (ushort)30, ID);
			GetEPAConfigString(configBeginning, ref configString);
			_TIMP014USB_Exp_TxLEVEL.GetEPAConfigString(configBeginning, ref configString);
			_TIMP014USB_Exp_TxINPUT_CHANNEL.GetEPAConfigString(configBeginning, ref configString);
			_TIMP014USB_Exp_TxOUTPUT_CHANNEL.GetEPAConfigString(configBeginning, ref configString);
			_TIMP014USB_Exp_TxEXP.GetEPAConfigString(configBeginning, ref configString);
		}
	
		/// <summary>
		/// Empty, because this block has no parameter of its own to emit.
		/// </summary>
		public virtual void GetEPAConfigString(string configBeginning, ref string configString)
		{}
	
		/// <summary>
		/// Overwrites configString with "30,&lt;ID&gt;"; the children are not included.
		/// </summary>
		public virtual void GetEPAGroupConfigString( ref string configString)
		{
			configString = string.Format("{0},{1}", (ushort)30, ID);
		}
	
		/// <summary>
		/// Clears macrostring, then routes on subBlockNumber: values 1 to 4 select a child, which
		/// receives "&lt;prefix&gt;,&lt;sub&gt;,&lt;param&gt;," as its own prefix (prefix "M",
		/// sub-block 2, parameter 1 gives "M,2,1,"). Sub-block 30 and any other number leave
		/// macrostring empty.
		/// </summary>
		public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
		{
	        macrostring = string.Empty;
			string configBeginning = string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);
			if (subBlockNumber == 30)
			{
			}
			else if (subBlockNumber == 1)
			{
				_TIMP014USB_Exp_TxLEVEL.GetEPAMacroString(configBeginning, subBlockNumber, parameterNumber, ref macrostring);
			}
			else if (subBlockNumber == 2)
			{
				_TIMP014USB_Exp_TxINPUT_CHANNEL.GetEPAMacroString(configBeginning, subBlockNumber, parameterNumber, ref macrostring);
			}
			else if (subBlockNumber == 3)
			{
				_TIMP014USB_Exp_TxOUTPUT_CHANNEL.GetEPAMacroString(configBeginning, subBlockNumber, parameterNumber, ref macrostring);
			}
			else if (subBlockNumber == 4)
			{
				_TIMP014USB_Exp_TxEXP.GetEPAMacroString(configBeginning, subBlockNumber, parameterNumber, ref macrostring);
			}
	    }
	
		/// <summary>
		/// ID_MaxParameterSize is 0, so this always writes "0".
		/// </summary>
		public virtual void GetEPAPayloadLength(ref string payloadLength)
		{
			UInt32 localPayloadLength = ID_MaxParameterSize;
			payloadLength = string.Format("{0}", localPayloadLength);
		}
	
		/// <summary>
		/// Leaves payload unchanged.
		/// </summary>
		public virtual void GetEPACommandPayload(ref string payload) 
		{}
	
		/// <summary>
		/// Ignores payload; nothing is decoded here or in the children.
		/// </summary>
		public virtual void SetEPACommandPayload(string payload)
		{}
	
		/// <summary>
		/// Applies the flag to the four children held at call time; children assigned later keep
		/// whatever flag they already had.
		/// </summary>
		public virtual void SetSendNotification(bool send = true)
		{
			_SendNotification = send;
			_TIMP014USB_Exp_TxLEVEL.SetSendNotification(send);
			_TIMP014USB_Exp_TxINPUT_CHANNEL.SetSendNotification(send);
			_TIMP014USB_Exp_TxOUTPUT_CHANNEL.SetSendNotification(send);
			_TIMP014USB_Exp_TxEXP.SetSendNotification(send);
		}
	
		/// <summary>
		/// Accepts 0 through 4294967040 inclusive.
		/// </summary>
		protected bool IsValidID(UInt32 id)
		{
			bool valid = true;
			if(id < 0 || id > 4294967040)
			{
				valid = false;
			}
			else if(id % 1 != 0 && id != 4294967040)
			{
				valid = false;
			}
			return valid;
		}
	
		/// <summary>
		/// Empty strings pass; null and lengths over 255 fail.
		/// </summary>
		protected bool IsValidRmrLabel(string rmrlabel)
		{
			bool valid = true;
			if(rmrlabel == null || rmrlabel.Length < 0 || rmrlabel.Length > 255)
			{
				valid = false;
			}
			return valid;
		}
	
		protected bool IsValidRmrType(string rmrtype)
		{
			bool valid = true;
			if(rmrtype == null || rmrtype.Length < 0 || rmrtype.Length > 255)
			{
				valid = false;
			}
			return valid;
		}
	
		/// <summary>
		/// Delegates to the held child's Equals, so a null child here throws
		/// NullReferenceException.
		/// </summary>
		public bool TIMP014USB_Exp_TxLEVELEquals(CTIMP014USB_Exp_TxLEVEL other)
		{
			return _TIMP014USB_Exp_TxLEVEL.Equals(other);
		}
	
		public bool TIMP014USB_Exp_TxINPUT_CHANNELEquals(CTIMP014USB_Exp_TxINPUT_CHANNEL other)
		{
			return _TIMP014USB_Exp_TxINPUT_CHANNEL.Equals(other);
		}
	
		public bool TIMP014USB_Exp_TxOUTPUT_CHANNELEquals(CTIMP014USB_Exp_TxOUTPUT_CHANNEL other)
		{
			return _TIMP014USB_Exp_TxOUTPUT_CHANNEL.Equals(other);
		}
	
		public bool TIMP014USB_Exp_TxEXPEquals(CTIMP014USB_Exp_TxEXP other)
		{
			return _TIMP014USB_Exp_TxEXP.Equals(other);
		}
	
		public virtual event PropertyChangedEventHandler PropertyChanged;
		/// <summary>
		/// Raises PropertyChanged only when there is at least one subscriber and _SendNotification
		/// is true.
		/// </summary>
		protected virtual void OnPropertyChanged(string name)
		{
			if(PropertyChanged != null && _SendNotification)
			{
				PropertyChanged(this, new PropertyChangedEventArgs(name));
			}
		}
	}
}
