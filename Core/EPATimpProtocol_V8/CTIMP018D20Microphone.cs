/*
 * Models one microphone block of a device protocol: an ID and two label strings kept in a packed
 * struct, plus nine child blocks that it creates, resets, copies, compares and serializes as a
 * unit. Property setters validate and clamp a value before storing it and raise PropertyChanged
 * while notifications are on. SetSendNotification switches that flag for this object and for every
 * current child at once. Serialization works by passing a prefix down: this class builds a
 * "28,<ID>," or "prefix,sub,param," lead and hands it, with a shared ref string, to all children
 * in a fixed order or to the one child chosen by sub-block number.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Xml.Linq;

namespace EPATimpProtocol_V8
{
  public class CTIMP018D20Microphone : INotifyPropertyChanged
  {
		/// <summary>
		/// Holds the ID, RmrLabel and RmrType values behind the public properties. As a value-type
		/// field it needs no allocation, but its strings start out null.
		/// </summary>
		private CTIMP018D20Microphone.STIMP018D20Microphone _TIMP018D20Microphone;
    /// <summary>
    /// The child blocks are created here so that SetDefaultValues, which runs from the constructor,
    /// can reset them. SetValues and the public setters may later replace them.
    /// </summary>
    private CTIMP018D20MicrophoneLEVEL _TIMP018D20MicrophoneLEVEL = new CTIMP018D20MicrophoneLEVEL();
    private CTIMP018D20MicrophoneINPUT_CHANNEL _TIMP018D20MicrophoneINPUT_CHANNEL = new CTIMP018D20MicrophoneINPUT_CHANNEL();
    private CTIMP018D20MicrophoneOUTPUT_CHANNEL _TIMP018D20MicrophoneOUTPUT_CHANNEL = new CTIMP018D20MicrophoneOUTPUT_CHANNEL();
    private CTIMP018D20MicrophoneGATING _TIMP018D20MicrophoneGATING = new CTIMP018D20MicrophoneGATING();
    private CTIMP018D20MicrophoneVERSION _TIMP018D20MicrophoneVERSION = new CTIMP018D20MicrophoneVERSION();
    private CTIMP018D20MicrophoneUNIT _TIMP018D20MicrophoneUNIT = new CTIMP018D20MicrophoneUNIT();
    private CTIMP018D20MicrophoneNOTIFICATION _TIMP018D20MicrophoneNOTIFICATION = new CTIMP018D20MicrophoneNOTIFICATION();
    private CTIMP018D20MicrophoneTRANSMITTER _TIMP018D20MicrophoneTRANSMITTER = new CTIMP018D20MicrophoneTRANSMITTER();
    private CTIMP018D20MicrophoneEXP _TIMP018D20MicrophoneEXP = new CTIMP018D20MicrophoneEXP();
		protected List<XElement> _UnknownNodes = new List<XElement>();
		protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();
		/// <summary>
		/// When false, setters still store values but raise no PropertyChanged. SetSendNotification
		/// changes this flag together with the children's flags.
		/// </summary>
		protected bool _SendNotification = true;

		/// <summary>
		/// Sets the struct strings to empty before SetDefaultValues runs its setters, so the label
		/// fields hold a string rather than null from the start.
		/// </summary>
		public CTIMP018D20Microphone()
    {
			this._TIMP018D20Microphone.RmrLabel = string.Empty;
			this._TIMP018D20Microphone.RmrType = string.Empty;
			this.SetDefaultValues();
    }

		/// <summary>
		/// Builds a default instance first. It then copies the source's scalars through the
		/// validating setters and replaces every child with a new copy of the source's child, so
		/// the two objects share no child instances. A null source fails on the first property
		/// read.
		/// </summary>
		public CTIMP018D20Microphone(CTIMP018D20Microphone timp018d20microphone)
      : this()
    {
      this.SetValues(timp018d20microphone);
    }

		~CTIMP018D20Microphone()
    {
    }

		public uint ID
    {
      get
      {
				return this._TIMP018D20Microphone.ID;
      }
      // A differing value is clamped to at most 4294967040 and then checked; for example, setting
      // 4294967295 stores 4294967040. Comparing through int casts keeps all 32 bits, so equality
      // is exact for every uint. An equal value leaves the field as it is, yet PropertyChanged is
      // still raised whenever notifications are on.
      set
      {
				if ((int)value != (int)this._TIMP018D20Microphone.ID)
        {
          uint id = value;
          if (id > 4294967040U)
            id = 4294967040U;
          if (id < 0U)
            id = 0U;
          if (this.IsValidID(id))
						this._TIMP018D20Microphone.ID = id;
        }
				if (this._SendNotification)
					this.OnPropertyChanged(nameof (ID));
      }
    }

		public string RmrLabel
    {
      get
      {
				return this._TIMP018D20Microphone.RmrLabel;
      }
      // Values that are null or longer than 255 characters are dropped silently and the old label
      // stays, but the change notification is still sent.
      set
      {
				if (value != this._TIMP018D20Microphone.RmrLabel)
        {
          string rmrlabel = value;
          if (this.IsValidRmrLabel(rmrlabel))
						this._TIMP018D20Microphone.RmrLabel = rmrlabel;
        }
				if (this._SendNotification)
					this.OnPropertyChanged(nameof (RmrLabel));
      }
    }

		public string RmrType
    {
      get
      {
				return this._TIMP018D20Microphone.RmrType;
      }
      // Same rule as RmrLabel: a null value or one over 255 characters is ignored without error,
      // while the notification still fires.
      set
      {
				if (value != this._TIMP018D20Microphone.RmrType)
        {
          string rmrtype = value;
          if (this.IsValidRmrType(rmrtype))
						this._TIMP018D20Microphone.RmrType = rmrtype;
        }
				if (this._SendNotification)
					this.OnPropertyChanged(nameof (RmrType));
      }
    }

    /// <summary>
    /// The child-block setters store any reference, including null, without validation or
    /// notification. A null child would make the config, macro, Equals and SetSendNotification
    /// calls fail when they reach it.
    /// </summary>
    public CTIMP018D20MicrophoneLEVEL TIMP018D20MicrophoneLEVEL
    {
      get
      {
        return this._TIMP018D20MicrophoneLEVEL;
      }
      set
      {
        this._TIMP018D20MicrophoneLEVEL = value;
      }
    }

    public CTIMP018D20MicrophoneINPUT_CHANNEL TIMP018D20MicrophoneINPUT_CHANNEL
    {
      get
      {
        return this._TIMP018D20MicrophoneINPUT_CHANNEL;
      }
      set
      {
        this._TIMP018D20MicrophoneINPUT_CHANNEL = value;
      }
    }

    public CTIMP018D20MicrophoneOUTPUT_CHANNEL TIMP018D20MicrophoneOUTPUT_CHANNEL
    {
      get
      {
        return this._TIMP018D20MicrophoneOUTPUT_CHANNEL;
      }
      set
      {
        this._TIMP018D20MicrophoneOUTPUT_CHANNEL = value;
      }
    }

    public CTIMP018D20MicrophoneGATING TIMP018D20MicrophoneGATING
    {
      get
      {
        return this._TIMP018D20MicrophoneGATING;
      }
      set
      {
        this._TIMP018D20MicrophoneGATING = value;
      }
    }

    public CTIMP018D20MicrophoneVERSION TIMP018D20MicrophoneVERSION
    {
      get
      {
        return this._TIMP018D20MicrophoneVERSION;
      }
      set
      {
        this._TIMP018D20MicrophoneVERSION = value;
      }
    }

    public CTIMP018D20MicrophoneUNIT TIMP018D20MicrophoneUNIT
    {
      get
      {
        return this._TIMP018D20MicrophoneUNIT;
      }
      set
      {
        this._TIMP018D20MicrophoneUNIT = value;
      }
    }

    public CTIMP018D20MicrophoneNOTIFICATION TIMP018D20MicrophoneNOTIFICATION
    {
      get
      {
        return this._TIMP018D20MicrophoneNOTIFICATION;
      }
      set
      {
        this._TIMP018D20MicrophoneNOTIFICATION = value;
      }
    }

    public CTIMP018D20MicrophoneTRANSMITTER TIMP018D20MicrophoneTRANSMITTER
    {
      get
      {
        return this._TIMP018D20MicrophoneTRANSMITTER;
      }
      set
      {
        this._TIMP018D20MicrophoneTRANSMITTER = value;
      }
    }

    public CTIMP018D20MicrophoneEXP TIMP018D20MicrophoneEXP
    {
      get
      {
        return this._TIMP018D20MicrophoneEXP;
      }
      set
      {
        this._TIMP018D20MicrophoneEXP = value;
      }
    }

    /// <summary>
    /// Static protocol metadata for the three scalars. All their parameter numbers and maximum
    /// sizes are 0 here, and GetEPAPayloadLength reads ID_MaxParameterSize.
    /// </summary>
    public static uint ID_ParameterNumber
    {
      get
      {
        return 0U;
      }
    }

    public static uint ID_MaxParameterSize
    {
      get
      {
        return 0U;
      }
    }

    public static uint ID_PropertyID
    {
      get
      {
        return 5480;
      }
    }

    public static uint RmrLabel_ParameterNumber
    {
      get
      {
        return 0U;
      }
    }

    public static uint RmrLabel_MaxParameterSize
    {
      get
      {
        return 0U;
      }
    }

    public static uint RmrLabel_PropertyID
    {
      get
      {
        return 65538;
      }
    }

    public static uint RmrType_ParameterNumber
    {
      get
      {
        return 0U;
      }
    }

    public static uint RmrType_MaxParameterSize
    {
      get
      {
        return 0U;
      }
    }

    public static uint RmrType_PropertyID
    {
      get
      {
        return 65539;
      }
    }

		/// <summary>
		/// Resets the scalars through their setters, then resets each child and afterwards sets its
		/// ID to 1, so whatever ID the child's own reset chose is overridden. Subscribers see
		/// PropertyChanged for ID, RmrLabel and RmrType even when the values were already defaults.
		/// </summary>
		public virtual void SetDefaultValues()
    {
      this.ID = 0U;
			this.RmrLabel = "";
			this.RmrType = "";
      this.TIMP018D20MicrophoneLEVEL.SetDefaultValues();
      this.TIMP018D20MicrophoneLEVEL.ID = 1U;
      this.TIMP018D20MicrophoneINPUT_CHANNEL.SetDefaultValues();
      this.TIMP018D20MicrophoneINPUT_CHANNEL.ID = 1U;
      this.TIMP018D20MicrophoneOUTPUT_CHANNEL.SetDefaultValues();
      this.TIMP018D20MicrophoneOUTPUT_CHANNEL.ID = 1U;
      this.TIMP018D20MicrophoneGATING.SetDefaultValues();
      this.TIMP018D20MicrophoneGATING.ID = 1U;
      this.TIMP018D20MicrophoneVERSION.SetDefaultValues();
      this.TIMP018D20MicrophoneVERSION.ID = 1U;
      this.TIMP018D20MicrophoneUNIT.SetDefaultValues();
      this.TIMP018D20MicrophoneUNIT.ID = 1U;
      this.TIMP018D20MicrophoneNOTIFICATION.SetDefaultValues();
      this.TIMP018D20MicrophoneNOTIFICATION.ID = 1U;
      this.TIMP018D20MicrophoneTRANSMITTER.SetDefaultValues();
      this.TIMP018D20MicrophoneTRANSMITTER.ID = 1U;
      this.TIMP018D20MicrophoneEXP.SetDefaultValues();
      this.TIMP018D20MicrophoneEXP.ID = 1U;
    }

		/// <summary>
		/// Scalars go through the setters, so the source values are re-validated and may raise
		/// notifications. Children are replaced with fresh copies rather than updated in place.
		/// Handlers attached to the old child objects no longer see changes made through this
		/// object, and an earlier SetSendNotification call is not reapplied to the new children.
		/// </summary>
		public void SetValues(CTIMP018D20Microphone timp018d20microphone)
    {
			this.ID = timp018d20microphone.ID;
			this.RmrLabel = timp018d20microphone.RmrLabel;
			this.RmrType = timp018d20microphone.RmrType;
			this.TIMP018D20MicrophoneLEVEL = new CTIMP018D20MicrophoneLEVEL(timp018d20microphone.TIMP018D20MicrophoneLEVEL);
			this.TIMP018D20MicrophoneINPUT_CHANNEL = new CTIMP018D20MicrophoneINPUT_CHANNEL(timp018d20microphone.TIMP018D20MicrophoneINPUT_CHANNEL);
			this.TIMP018D20MicrophoneOUTPUT_CHANNEL = new CTIMP018D20MicrophoneOUTPUT_CHANNEL(timp018d20microphone.TIMP018D20MicrophoneOUTPUT_CHANNEL);
			this.TIMP018D20MicrophoneGATING = new CTIMP018D20MicrophoneGATING(timp018d20microphone.TIMP018D20MicrophoneGATING);
			this.TIMP018D20MicrophoneVERSION = new CTIMP018D20MicrophoneVERSION(timp018d20microphone.TIMP018D20MicrophoneVERSION);
			this.TIMP018D20MicrophoneUNIT = new CTIMP018D20MicrophoneUNIT(timp018d20microphone.TIMP018D20MicrophoneUNIT);
			this.TIMP018D20MicrophoneNOTIFICATION = new CTIMP018D20MicrophoneNOTIFICATION(timp018d20microphone.TIMP018D20MicrophoneNOTIFICATION);
			this.TIMP018D20MicrophoneTRANSMITTER = new CTIMP018D20MicrophoneTRANSMITTER(timp018d20microphone.TIMP018D20MicrophoneTRANSMITTER);
			this.TIMP018D20MicrophoneEXP = new CTIMP018D20MicrophoneEXP(timp018d20microphone.TIMP018D20MicrophoneEXP);
    }

		/// <summary>
		/// Two microphones are equal when the ID, both strings and all nine children compare equal
		/// through each child's Equals. Any other type, including null, gives false.
		/// </summary>
		public override bool Equals(object other)
    {
      return other is CTIMP018D20Microphone && (int) this._TIMP018D20Microphone.ID == (int) ((CTIMP018D20Microphone) other)._TIMP018D20Microphone.ID && this._TIMP018D20Microphone.RmrLabel == ((CTIMP018D20Microphone) other)._TIMP018D20Microphone.RmrLabel && this._TIMP018D20Microphone.RmrType == ((CTIMP018D20Microphone) other)._TIMP018D20Microphone.RmrType && this._TIMP018D20MicrophoneLEVEL.Equals((object) ((CTIMP018D20Microphone) other)._TIMP018D20MicrophoneLEVEL) && this._TIMP018D20MicrophoneINPUT_CHANNEL.Equals((object) ((CTIMP018D20Microphone) other)._TIMP018D20MicrophoneINPUT_CHANNEL) && this._TIMP018D20MicrophoneOUTPUT_CHANNEL.Equals((object) ((CTIMP018D20Microphone) other)._TIMP018D20MicrophoneOUTPUT_CHANNEL) && this._TIMP018D20MicrophoneGATING.Equals((object) ((CTIMP018D20Microphone) other)._TIMP018D20MicrophoneGATING) && this._TIMP018D20MicrophoneVERSION.Equals((object) ((CTIMP018D20Microphone) other)._TIMP018D20MicrophoneVERSION) && this._TIMP018D20MicrophoneUNIT.Equals((object) ((CTIMP018D20Microphone) other)._TIMP018D20MicrophoneUNIT) && this._TIMP018D20MicrophoneNOTIFICATION.Equals((object) ((CTIMP018D20Microphone) other)._TIMP018D20MicrophoneNOTIFICATION) && this._TIMP018D20MicrophoneTRANSMITTER.Equals((object) ((CTIMP018D20Microphone) other)._TIMP018D20MicrophoneTRANSMITTER) && this._TIMP018D20MicrophoneEXP.Equals((object) ((CTIMP018D20Microphone) other)._TIMP018D20MicrophoneEXP);
    }

    /// <summary>
    /// Uses the object-identity hash from the base class, which does not follow the field
    /// comparison done by Equals.
    /// </summary>
    public override int GetHashCode()
    {
      return base.GetHashCode();
    }

    /// <summary>
    /// Returns true as soon as any one of the three scalar checks passes, not only when all of them
    /// pass. The children are not checked.
    /// </summary>
    public virtual bool IsValid()
    {
			return this.IsValidID(this._TIMP018D20Microphone.ID) || this.IsValidRmrLabel(this._TIMP018D20Microphone.RmrLabel) || this.IsValidRmrType(this._TIMP018D20Microphone.RmrType);
    }

    /// <summary>
    /// Builds the lead "28,&lt;ID&gt;," (ID 3 gives "28,3,"). It passes that lead and the same ref
    /// string first to this class's own overload, which adds nothing, and then to the nine children
    /// in a fixed order. Whatever each child writes to configString happens in that order.
    /// </summary>
    public virtual void GetEPAConfigString(ref string configString)
    {
      string configBeginning = string.Format("{0},{1},", (ushort) 28, this.ID);
			this.GetEPAConfigString(configBeginning, ref configString);
			this._TIMP018D20MicrophoneLEVEL.GetEPAConfigString(configBeginning, ref configString);
			this._TIMP018D20MicrophoneINPUT_CHANNEL.GetEPAConfigString(configBeginning, ref configString);
			this._TIMP018D20MicrophoneOUTPUT_CHANNEL.GetEPAConfigString(configBeginning, ref configString);
			this._TIMP018D20MicrophoneGATING.GetEPAConfigString(configBeginning, ref configString);
			this._TIMP018D20MicrophoneVERSION.GetEPAConfigString(configBeginning, ref configString);
			this._TIMP018D20MicrophoneUNIT.GetEPAConfigString(configBeginning, ref configString);
			this._TIMP018D20MicrophoneNOTIFICATION.GetEPAConfigString(configBeginning, ref configString);
			this._TIMP018D20MicrophoneTRANSMITTER.GetEPAConfigString(configBeginning, ref configString);
			this._TIMP018D20MicrophoneEXP.GetEPAConfigString(configBeginning, ref configString);
    }

    public virtual void GetEPAConfigString(string configBeginning, ref string configString)
    {
    }

    /// <summary>
    /// Replaces configString with "28,&lt;ID&gt;", without the trailing comma used by the config
    /// lead; for example, "28,3".
    /// </summary>
    public virtual void GetEPAGroupConfigString(ref string configString)
    {
      configString = string.Format("{0},{1}", (ushort) 28, this.ID);
    }

    /// <summary>
    /// Always clears macrostring first, then builds the child prefix "prefix,sub,param,". For
    /// example, prefix "M", sub-block 4 and parameter 2 give "M,4,2," and route to the GATING
    /// child. Sub-block 28, and any number outside 1 to 9, returns the empty string.
    /// </summary>
    public virtual void GetEPAMacroString(
      string prefix,
      uint subBlockNumber,
      uint parameterNumber,
      ref string macrostring)
    {
      macrostring = string.Empty;
      string prefix1 = string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);
      // 28 is the same number this class uses in its config lead, and it produces no macro here,
      // so the result stays empty.
      if (subBlockNumber == 28U)
        return;
      switch (subBlockNumber)
      {
        case 1:
					this._TIMP018D20MicrophoneLEVEL.GetEPAMacroString(prefix1, subBlockNumber, parameterNumber, ref macrostring);
          break;
        case 2:
					this._TIMP018D20MicrophoneINPUT_CHANNEL.GetEPAMacroString(prefix1, subBlockNumber, parameterNumber, ref macrostring);
          break;
        case 3:
					this._TIMP018D20MicrophoneOUTPUT_CHANNEL.GetEPAMacroString(prefix1, subBlockNumber, parameterNumber, ref macrostring);
          break;
        case 4:
					this._TIMP018D20MicrophoneGATING.GetEPAMacroString(prefix1, subBlockNumber, parameterNumber, ref macrostring);
          break;
        case 5:
					this._TIMP018D20MicrophoneVERSION.GetEPAMacroString(prefix1, subBlockNumber, parameterNumber, ref macrostring);
          break;
        case 6:
					this._TIMP018D20MicrophoneUNIT.GetEPAMacroString(prefix1, subBlockNumber, parameterNumber, ref macrostring);
          break;
        case 7:
					this._TIMP018D20MicrophoneNOTIFICATION.GetEPAMacroString(prefix1, subBlockNumber, parameterNumber, ref macrostring);
          break;
        case 8:
					this._TIMP018D20MicrophoneTRANSMITTER.GetEPAMacroString(prefix1, subBlockNumber, parameterNumber, ref macrostring);
          break;
        case 9:
					this._TIMP018D20MicrophoneEXP.GetEPAMacroString(prefix1, subBlockNumber, parameterNumber, ref macrostring);
          break;
      }
    }

    /// <summary>
    /// Reports ID_MaxParameterSize alone as text, so the result is "0".
    /// </summary>
    public virtual void GetEPAPayloadLength(ref string payloadLength)
    {
      uint maxPayloadSize = CTIMP018D20Microphone.ID_MaxParameterSize;
      payloadLength = string.Format("{0}", maxPayloadSize);
    }

    /// <summary>
    /// Adds nothing of its own and leaves payload unchanged.
    /// </summary>
    public virtual void GetEPACommandPayload(ref string payload)
    {
    }

    public virtual void SetEPACommandPayload(string payload)
    {
    }

    /// <summary>
    /// Sets this object's flag and pushes the same value to all nine current children. Children put
    /// in place later by SetValues or the setters do not inherit it.
    /// </summary>
    public virtual void SetSendNotification(bool send = true)
    {
			this._SendNotification = send;
      this._TIMP018D20MicrophoneLEVEL.SetSendNotification(send);
      this._TIMP018D20MicrophoneINPUT_CHANNEL.SetSendNotification(send);
      this._TIMP018D20MicrophoneOUTPUT_CHANNEL.SetSendNotification(send);
      this._TIMP018D20MicrophoneGATING.SetSendNotification(send);
      this._TIMP018D20MicrophoneVERSION.SetSendNotification(send);
      this._TIMP018D20MicrophoneUNIT.SetSendNotification(send);
      this._TIMP018D20MicrophoneNOTIFICATION.SetSendNotification(send);
      this._TIMP018D20MicrophoneTRANSMITTER.SetSendNotification(send);
      this._TIMP018D20MicrophoneEXP.SetSendNotification(send);
    }

		/// <summary>
		/// Accepts 0 through 4294967040. The ID setter clamps larger values to the top of that
		/// range before calling this check.
		/// </summary>
		protected bool IsValidID(uint id)
    {
      bool flag = true;
			if (id < 0U || id > 4294967040U)
        flag = false;
			else if (id % 1U != 0U && id != 4294967040U)
        flag = false;
      return flag;
    }

		/// <summary>
		/// A label is valid when it is non-null and at most 255 characters long; the empty string
		/// passes.
		/// </summary>
		protected bool IsValidRmrLabel(string rmrlabel)
    {
      bool flag = true;
			if (rmrlabel == null || rmrlabel.Length < 0L || rmrlabel.Length > 255L)
        flag = false;
      return flag;
    }

		protected bool IsValidRmrType(string rmrtype)
    {
      bool flag = true;
			if (rmrtype == null || rmrtype.Length < 0L || rmrtype.Length > 255L)
        flag = false;
      return flag;
    }

    /// <summary>
    /// Each of these helpers compares one current child with the given object using that child's
    /// Equals, the same test the full Equals applies to each child.
    /// </summary>
    public bool TIMP018D20MicrophoneLEVELEquals(CTIMP018D20MicrophoneLEVEL other)
    {
      return this._TIMP018D20MicrophoneLEVEL.Equals((object) other);
    }

    public bool TIMP018D20MicrophoneINPUT_CHANNELEquals(CTIMP018D20MicrophoneINPUT_CHANNEL other)
    {
      return this._TIMP018D20MicrophoneINPUT_CHANNEL.Equals((object) other);
    }

    public bool TIMP018D20MicrophoneOUTPUT_CHANNELEquals(CTIMP018D20MicrophoneOUTPUT_CHANNEL other)
    {
      return this._TIMP018D20MicrophoneOUTPUT_CHANNEL.Equals((object) other);
    }

    public bool TIMP018D20MicrophoneGATINGEquals(CTIMP018D20MicrophoneGATING other)
    {
      return this._TIMP018D20MicrophoneGATING.Equals((object) other);
    }

    public bool TIMP018D20MicrophoneVERSIONEquals(CTIMP018D20MicrophoneVERSION other)
    {
      return this._TIMP018D20MicrophoneVERSION.Equals((object) other);
    }

    public bool TIMP018D20MicrophoneUNITEquals(CTIMP018D20MicrophoneUNIT other)
    {
      return this._TIMP018D20MicrophoneUNIT.Equals((object) other);
    }

    public bool TIMP018D20MicrophoneNOTIFICATIONEquals(CTIMP018D20MicrophoneNOTIFICATION other)
    {
      return this._TIMP018D20MicrophoneNOTIFICATION.Equals((object) other);
    }

    public bool TIMP018D20MicrophoneTRANSMITTEREquals(CTIMP018D20MicrophoneTRANSMITTER other)
    {
      return this._TIMP018D20MicrophoneTRANSMITTER.Equals((object) other);
    }

    public bool TIMP018D20MicrophoneEXPEquals(CTIMP018D20MicrophoneEXP other)
    {
      return this._TIMP018D20MicrophoneEXP.Equals((object) other);
    }

    public virtual event PropertyChangedEventHandler PropertyChanged;

    /// <summary>
    /// Raises PropertyChanged only when at least one handler is attached and the notification flag
    /// is set, whoever the caller is.
    /// </summary>
    protected virtual void OnPropertyChanged(string name)
    {
      if (this.PropertyChanged == null || !this._SendNotification)
        return;
      this.PropertyChanged(this, new PropertyChangedEventArgs(name));
    }

    /// <summary>
    /// Sequential layout with one-byte packing fixes field order and spacing as declared.
    /// CharSet.Auto governs how the strings would be marshalled.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)]
    private struct STIMP018D20Microphone
    {
      public uint ID;
      public string RmrLabel;
      public string RmrType;
    }
  }
}
