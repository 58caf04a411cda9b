/*
 * Models the EXP child block of the microphone: a serial-number string of at most 32 characters
 * plus the same ID, RmrLabel and RmrType scalars. All four are stored in a packed struct and set
 * through validating, notifying setters. Unlike the parent, it has real payload handling:
 * GetEPACommandPayload appends the serial number and SetEPACommandPayload reads it back from a
 * fixed 32-character field. Its config lead uses block number 9, the same number the parent's
 * macro switch uses to route to this child, and it produces no macro string of its own.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Xml.Linq;

namespace EPATimpProtocol_V8
{
  public class CTIMP018D20MicrophoneEXP : INotifyPropertyChanged
  {
		private CTIMP018D20MicrophoneEXP.STIMP018D20MicrophoneEXP _TIMP018D20MicrophoneEXP;
		protected List<XElement> _UnknownNodes = new List<XElement>();
		protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();
		protected bool _SendNotification = true;

		/// <summary>
		/// The struct strings start null, so they are set to empty before SetDefaultValues applies
		/// the setters.
		/// </summary>
		public CTIMP018D20MicrophoneEXP()
    {
			this._TIMP018D20MicrophoneEXP.TIMP018D20MicrophoneEXP_EXP_SN = string.Empty;
			this._TIMP018D20MicrophoneEXP.RmrLabel = string.Empty;
			this._TIMP018D20MicrophoneEXP.RmrType = string.Empty;
			this.SetDefaultValues();
    }

    public CTIMP018D20MicrophoneEXP(CTIMP018D20MicrophoneEXP timp018d20microphoneexp)
      : this()
    {
      this.SetValues(timp018d20microphoneexp);
    }

    ~CTIMP018D20MicrophoneEXP()
    {
    }

    public string TIMP018D20MicrophoneEXP_EXP_SN
    {
      get
      {
				return this._TIMP018D20MicrophoneEXP.TIMP018D20MicrophoneEXP_EXP_SN;
      }
      // A differing value is kept only if it is non-null and at most 32 characters long. Anything
      // else is dropped silently, while PropertyChanged still fires when notifications are on.
      set
      {
				if (value != this._TIMP018D20MicrophoneEXP.TIMP018D20MicrophoneEXP_EXP_SN)
        {
          string exp_sn = value;
          if (this.IsValidTIMP018D20MicrophoneEXP_EXP_SN(exp_sn))
						this._TIMP018D20MicrophoneEXP.TIMP018D20MicrophoneEXP_EXP_SN = exp_sn;
        }
				if (this._SendNotification)
					this.OnPropertyChanged(nameof (TIMP018D20MicrophoneEXP_EXP_SN));
      }
    }

		public uint ID
    {
      get
      {
				return this._TIMP018D20MicrophoneEXP.ID;
      }
      // Same clamp as the parent: values above 4294967040 are stored as 4294967040, so 4294967295
      // becomes 4294967040.
      set
      {
				if ((int)value != (int)this._TIMP018D20MicrophoneEXP.ID)
        {
          uint id = value;
          if (id > 4294967040U)
            id = 4294967040U;
          if (id < 0U)
            id = 0U;
          if (this.IsValidID(id))
						this._TIMP018D20MicrophoneEXP.ID = id;
        }
				if (this._SendNotification)
					this.OnPropertyChanged(nameof (ID));
      }
    }

		public string RmrLabel
    {
      get
      {
				return this._TIMP018D20MicrophoneEXP.RmrLabel;
      }
      set
      {
				if (value != this._TIMP018D20MicrophoneEXP.RmrLabel)
        {
          string rmrlabel = value;
          if (this.IsValidRmrLabel(rmrlabel))
						this._TIMP018D20MicrophoneEXP.RmrLabel = rmrlabel;
        }
				if (this._SendNotification)
					this.OnPropertyChanged(nameof (RmrLabel));
      }
    }

		public string RmrType
    {
      get
      {
				return this._TIMP018D20MicrophoneEXP.RmrType;
      }
      set
      {
				if (value != this._TIMP018D20MicrophoneEXP.RmrType)
        {
          string rmrtype = value;
          if (this.IsValidRmrType(rmrtype))
						this._TIMP018D20MicrophoneEXP.RmrType = rmrtype;
        }
				if (this._SendNotification)
					this.OnPropertyChanged(nameof (RmrType));
      }
    }

    /// <summary>
    /// Serial-number metadata: parameter 1 with a 32-character maximum. That maximum matches both
    /// the validity limit and the width SetEPACommandPayload reads.
    /// </summary>
    public static uint TIMP018D20MicrophoneEXP_EXP_SN_ParameterNumber
    {
      get
      {
        return 1;
      }
    }

    public static uint TIMP018D20MicrophoneEXP_EXP_SN_MaxParameterSize
    {
      get
      {
        return 32;
      }
    }

    public static uint TIMP018D20MicrophoneEXP_EXP_SN_PropertyID
    {
      get
      {
        return 2211;
      }
    }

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
    /// Runs every default through the setters, so subscribers hear four notifications. The parent
    /// overrides ID with 1 after calling this.
    /// </summary>
    public virtual void SetDefaultValues()
    {
			this.TIMP018D20MicrophoneEXP_EXP_SN = "";
      this.ID = 0U;
			this.RmrLabel = "";
			this.RmrType = "";
    }

		/// <summary>
		/// Copies the four scalars through the setters, re-validating each one. The source's
		/// notification flag and event handlers are not copied.
		/// </summary>
		public void SetValues(CTIMP018D20MicrophoneEXP timp018d20microphoneexp)
    {
			this.TIMP018D20MicrophoneEXP_EXP_SN = timp018d20microphoneexp.TIMP018D20MicrophoneEXP_EXP_SN;
			this.ID = timp018d20microphoneexp.ID;
			this.RmrLabel = timp018d20microphoneexp.RmrLabel;
			this.RmrType = timp018d20microphoneexp.RmrType;
    }

		/// <summary>
		/// Equal only to another EXP object with the same serial, ID and both strings. The string
		/// comparisons are ordinal and case-sensitive.
		/// </summary>
		public override bool Equals(object other)
    {
      return other is CTIMP018D20MicrophoneEXP && this._TIMP018D20MicrophoneEXP.TIMP018D20MicrophoneEXP_EXP_SN == ((CTIMP018D20MicrophoneEXP) other)._TIMP018D20MicrophoneEXP.TIMP018D20MicrophoneEXP_EXP_SN && (int) this._TIMP018D20MicrophoneEXP.ID == (int) ((CTIMP018D20MicrophoneEXP) other)._TIMP018D20MicrophoneEXP.ID && this._TIMP018D20MicrophoneEXP.RmrLabel == ((CTIMP018D20MicrophoneEXP) other)._TIMP018D20MicrophoneEXP.RmrLabel && this._TIMP018D20MicrophoneEXP.RmrType == ((CTIMP018D20MicrophoneEXP) other)._TIMP018D20MicrophoneEXP.RmrType;
    }

    public override int GetHashCode()
    {
      return base.GetHashCode();
    }

    /// <summary>
    /// True when any one of the four fields passes its check.
    /// </summary>
    public virtual bool IsValid()
    {
			return this.IsValidTIMP018D20MicrophoneEXP_EXP_SN(this._TIMP018D20MicrophoneEXP.TIMP018D20MicrophoneEXP_EXP_SN) || this.IsValidID(this._TIMP018D20MicrophoneEXP.ID) || this.IsValidRmrLabel(this._TIMP018D20MicrophoneEXP.RmrLabel) || this.IsValidRmrType(this._TIMP018D20MicrophoneEXP.RmrType);
    }

    /// <summary>
    /// Builds the lead "9,&lt;ID&gt;," (ID 1 gives "9,1,") and passes it to the overload below,
    /// which adds nothing, so configString is left as it was.
    /// </summary>
    public virtual void GetEPAConfigString(ref string configString)
    {
      string configBeginning = string.Format("{0},{1},", (ushort) 9, this.ID);
      this.GetEPAConfigString(configBeginning, ref configString);
    }

    public virtual void GetEPAConfigString(string configBeginning, ref string configString)
    {
    }

    /// <summary>
    /// Overwrites configString with "9,&lt;ID&gt;", for example "9,1".
    /// </summary>
    public virtual void GetEPAGroupConfigString(ref string configString)
    {
      configString = string.Format("{0},{1}", (ushort) 9, this.ID);
    }

    /// <summary>
    /// Always sets macrostring to empty whatever the arguments, so the parent's sub-block 9 route
    /// yields an empty string.
    /// </summary>
    public virtual void GetEPAMacroString(
      string prefix,
      uint subBlockNumber,
      uint parameterNumber,
      ref string macrostring)
    {
      macrostring = string.Empty;
    }

    /// <summary>
    /// Sums the serial's 32 and the ID's 0, so the reported length is "32".
    /// </summary>
    public virtual void GetEPAPayloadLength(ref string payloadLength)
    {
      uint maxPayloadSize = CTIMP018D20MicrophoneEXP.TIMP018D20MicrophoneEXP_EXP_SN_MaxParameterSize + CTIMP018D20MicrophoneEXP.ID_MaxParameterSize;
      payloadLength = string.Format("{0}", maxPayloadSize);
    }

    /// <summary>
    /// Appends the serial number, unpadded, to whatever payload already holds; for example, "AB"
    /// plus serial "X1" gives "ABX1".
    /// </summary>
    public virtual void GetEPACommandPayload(ref string payload)
    {
			payload += this.TIMP018D20MicrophoneEXP_EXP_SN;
    }

    /// <summary>
    /// Reads characters 0 to 31 and strips '\0' padding from both ends, so "X1" followed by 30 '\0'
    /// characters gives "X1". A payload shorter than 32 characters makes Substring throw
    /// ArgumentOutOfRangeException, and a null payload throws before that.
    /// </summary>
    public virtual void SetEPACommandPayload(string payload)
    {
      int startIndex = 0;
			this.TIMP018D20MicrophoneEXP_EXP_SN = payload.Substring(startIndex, 32).Trim(char.MinValue);
    }

    /// <summary>
    /// Sets only this object's flag, since this block holds no children to pass it to.
    /// </summary>
    public virtual void SetSendNotification(bool send = true)
    {
			this._SendNotification = send;
    }

		/// <summary>
		/// Valid when it is non-null and up to 32 characters long, the empty string included.
		/// </summary>
		protected bool IsValidTIMP018D20MicrophoneEXP_EXP_SN(string timp018d20microphoneexp_exp_sn)
    {
      bool flag = true;
			if (timp018d20microphoneexp_exp_sn == null || timp018d20microphoneexp_exp_sn.Length < 0L || timp018d20microphoneexp_exp_sn.Length > 32L)
        flag = false;
      return flag;
    }

		protected bool IsValidID(uint id)
    {
      bool flag = true;
			if (id < 0U || id > 4294967040U)
        flag = false;
			else if (id % 1U != 0U && id != 4294967040U)
        flag = false;
      return flag;
    }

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

    public virtual event PropertyChangedEventHandler PropertyChanged;

    /// <summary>
    /// Raises the event only when a handler is attached and notifications are on.
    /// </summary>
    protected virtual void OnPropertyChanged(string name)
    {
      if (this.PropertyChanged == null || !this._SendNotification)
        return;
      this.PropertyChanged(this, new PropertyChangedEventArgs(name));
    }

    [StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)]
    private struct STIMP018D20MicrophoneEXP
    {
      public string TIMP018D20MicrophoneEXP_EXP_SN;
      public uint ID;
      public string RmrLabel;
      public string RmrType;
    }
  }
}
