/*
 * Models the EBUSS sub-block, number 10, of a speaker: a reference channel kept within 0..999 plus
 * an ID and two text labels, set through validating setters that raise PropertyChanged. The parent
 * passes in a "41,<ID>," prefix through GetEPAConfigString, and this class appends one line
 * holding its sub-block number, parameter number 2 and the channel. GetEPAMacroString answers only
 * for sub-block 10 and parameter 2. GetEPACommandPayload and SetEPACommandPayload write and read
 * the channel through C1Packet, passing a 5-character maximum size.
 */
namespace EPATimpProtocol_V8
{
  using System;
  using System.Collections.Generic;
  using System.ComponentModel;
  using System.Runtime.InteropServices;
  using System.Xml.Linq;
  using PelreTix;

  public class CHUD001HSpeakerEBUSS : INotifyPropertyChanged
  {
     protected List<XElement> _UnknownNodes = new List<XElement>();
     protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();
     /// <summary>
     /// Checked by every setter and by OnPropertyChanged; only SetSendNotification changes it, and
     /// the parent speaker calls that when its own flag changes.
     /// </summary>
     protected bool _SendNotification = true;
     /// <summary>
     /// Byte-packed sequential layout with the channel first; the strings marshal as fixed
     /// 255-character buffers, matching the 255 limit in the string validators.
     /// </summary>
     [StructLayout(LayoutKind.Sequential, Pack=1, CharSet=CharSet.Auto)]
     struct SHUD001HSpeakerEBUSS
     {
        public UInt16 HUD001HSpeakerEBUSS_EBUSS_REF_CHAN;
        public UInt32 ID;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst=255)]
        public string RmrLabel;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst=255)]
        public string RmrType;
     }
      private SHUD001HSpeakerEBUSS _HUD001HSpeakerEBUSS;

     /// <summary>
     /// Empty strings replace the struct's null defaults before SetDefaultValues, so the getters
     /// never return null.
     /// </summary>
     public CHUD001HSpeakerEBUSS()
     {
        _HUD001HSpeakerEBUSS.RmrLabel = String.Empty;
        _HUD001HSpeakerEBUSS.RmrType = String.Empty;
        SetDefaultValues();
     }
     
     /// <summary>
     /// Sets defaults first, then copies every field from the source through the setters; a null
     /// source throws when its first property is read.
     /// </summary>
     public CHUD001HSpeakerEBUSS(CHUD001HSpeakerEBUSS hud001hspeakerebuss) : this()
     {
        SetValues(hud001hspeakerebuss);
     }
     
     ~CHUD001HSpeakerEBUSS()
     {
     }
     
     public UInt16 HUD001HSpeakerEBUSS_EBUSS_REF_CHAN
     {
        get
        {
           return _HUD001HSpeakerEBUSS.HUD001HSpeakerEBUSS_EBUSS_REF_CHAN;
        }
        // Clamps to 999 before validating, so assigning 1500 stores 999 and the validator then
        // accepts it; the event still fires when the value is unchanged.
        set
        {
           if(value != _HUD001HSpeakerEBUSS.HUD001HSpeakerEBUSS_EBUSS_REF_CHAN)
           {
              UInt16 newValue = value;
              if (newValue > 999) newValue = 999;
              if (newValue < 0) newValue = 0;
              if (IsValidHUD001HSpeakerEBUSS_EBUSS_REF_CHAN(newValue))
              {
                 _HUD001HSpeakerEBUSS.HUD001HSpeakerEBUSS_EBUSS_REF_CHAN = newValue;
              }
           }

           if(_SendNotification == true)
           {
              OnPropertyChanged("HUD001HSpeakerEBUSS_EBUSS_REF_CHAN");
           } 
        }
     }
     
     public UInt32 ID
     {
        get
        {
           return _HUD001HSpeakerEBUSS.ID;
        }
        // Same clamp as the speaker's ID: values above 4294967040 are stored as 4294967040.
        set
        {
           if(value != _HUD001HSpeakerEBUSS.ID)
           {
              UInt32 newValue = value;
              if (newValue > 4294967040) newValue = 4294967040;
              if (newValue < 0) newValue = 0;
              if (IsValidID(newValue))
              {
                 _HUD001HSpeakerEBUSS.ID = newValue;
              }
           }

           if(_SendNotification == true)
           {
              OnPropertyChanged("ID");
           } 
        }
     }
     
     public string RmrLabel
     {
        get
        {
           return _HUD001HSpeakerEBUSS.RmrLabel;
        }
        // A null label or one over 255 characters is ignored, and the notification is still
        // raised.
        set
        {
           if(value != _HUD001HSpeakerEBUSS.RmrLabel)
           {
              string newValue = value;
              if (IsValidRmrLabel(newValue))
              {
                 _HUD001HSpeakerEBUSS.RmrLabel = newValue;
              }
           }
           if(_SendNotification == true)
           {
              OnPropertyChanged("RmrLabel");
           } 
        }
     }
     
     public string RmrType
     {
        get
        {
           return _HUD001HSpeakerEBUSS.RmrType;
        }
        // Same rule as RmrLabel: a rejected value keeps the old one but still notifies.
        set
        {
           if(value != _HUD001HSpeakerEBUSS.RmrType)
           {
              string newValue = value;
              if (IsValidRmrType(newValue))
              {
                 _HUD001HSpeakerEBUSS.RmrType = newValue;
              }
           }
           if(_SendNotification == true)
           {
              OnPropertyChanged("RmrType");
           } 
        }
     }
     // Public Parameter Properties
     static public UInt32 HUD001HSpeakerEBUSS_EBUSS_REF_CHAN_ParameterNumber
     {
        // Parameter number 2 identifies the channel both in config lines and in macro requests.
        get
        {
           return 2;
        }
     }
     /// <summary>
     /// Maximum characters for the channel in a payload; GetEPAPayloadLength adds
     /// ID_MaxParameterSize (0) to this, giving "5".
     /// </summary>
     static public UInt32 HUD001HSpeakerEBUSS_EBUSS_REF_CHAN_MaxParameterSize
     {
        get
        {
           return 5;
        }
     }
     static public UInt32 HUD001HSpeakerEBUSS_EBUSS_REF_CHAN_PropertyID
     {
        get
        {
           return 2860;
        }
     }
     static public UInt32 ID_ParameterNumber
     {
        get
        {
           return 0;
        }
     }
     static public UInt32 ID_MaxParameterSize
     {
        get
        {
           return 0;
        }
     }
     static public UInt32 ID_PropertyID
     {
        get
        {
           return 5480;
        }
     }
     static public UInt32 RmrLabel_ParameterNumber
     {
        get
        {
           return 0;
        }
     }
     static public UInt32 RmrLabel_MaxParameterSize
     {
        get
        {
           return 0;
        }
     }
     static public UInt32 RmrLabel_PropertyID
     {
        get
        {
           return 65538;
        }
     }
     static public UInt32 RmrType_ParameterNumber
     {
        get
        {
           return 0;
        }
     }
     static public UInt32 RmrType_MaxParameterSize
     {
        get
        {
           return 0;
        }
     }
     static public UInt32 RmrType_PropertyID
     {
        get
        {
           return 65539;
        }
     }
     /// <summary>
     /// Sets ID to 0; when this object belongs to a speaker, the speaker sets ID to 1 right after
     /// this call.
     /// </summary>
     public virtual void SetDefaultValues()
     {   
        HUD001HSpeakerEBUSS_EBUSS_REF_CHAN = 0;
        ID = 0;
        RmrLabel = "";
        RmrType = "";
     }

     /// <summary>
     /// Copies field by field through the setters, so validation, clamping and notifications apply
     /// just as with direct assignment.
     /// </summary>
     public void SetValues(CHUD001HSpeakerEBUSS hud001hspeakerebuss)
     { 
        HUD001HSpeakerEBUSS_EBUSS_REF_CHAN = hud001hspeakerebuss.HUD001HSpeakerEBUSS_EBUSS_REF_CHAN;
        ID = hud001hspeakerebuss.ID;
        RmrLabel = hud001hspeakerebuss.RmrLabel;
        RmrType = hud001hspeakerebuss.RmrType;
     }

     /// <summary>
     /// Compares the stored fields directly; the casts are reached only after the type test
     /// succeeds.
     /// </summary>
     public override bool Equals(System.Object other)
     { 
        return other is CHUD001HSpeakerEBUSS && 
        this._HUD001HSpeakerEBUSS.HUD001HSpeakerEBUSS_EBUSS_REF_CHAN == ((CHUD001HSpeakerEBUSS)other)._HUD001HSpeakerEBUSS.HUD001HSpeakerEBUSS_EBUSS_REF_CHAN && 
        this._HUD001HSpeakerEBUSS.ID == ((CHUD001HSpeakerEBUSS)other)._HUD001HSpeakerEBUSS.ID && 
        this._HUD001HSpeakerEBUSS.RmrLabel == ((CHUD001HSpeakerEBUSS)other)._HUD001HSpeakerEBUSS.RmrLabel && 
        this._HUD001HSpeakerEBUSS.RmrType == ((CHUD001HSpeakerEBUSS)other)._HUD001HSpeakerEBUSS.RmrType;
     }
     
     public override int GetHashCode()
     {
        return base.GetHashCode();
     }
     
     /// <summary>
     /// One passing check is enough because of ||; since the setter clamps to 999, the stored
     /// channel always passes.
     /// </summary>
     public virtual bool IsValid()
     {
        return IsValidHUD001HSpeakerEBUSS_EBUSS_REF_CHAN(_HUD001HSpeakerEBUSS.HUD001HSpeakerEBUSS_EBUSS_REF_CHAN) ||
        IsValidID(_HUD001HSpeakerEBUSS.ID) ||
        IsValidRmrLabel(_HUD001HSpeakerEBUSS.RmrLabel) ||
        IsValidRmrType(_HUD001HSpeakerEBUSS.RmrType);
     }

     /// <summary>
     /// Standalone form that uses "10,&lt;ID&gt;," as the prefix, so with ID 4 and channel 7 the
     /// line is "10,4,10,2,7\r\n".
     /// </summary>
     public virtual void GetEPAConfigString(ref String configString)
     {
        String configBeginning = String.Format("{0},{1},", (UInt16)10, ID);

        GetEPAConfigString(configBeginning, ref configString);
     }
     
     /// <summary>
     /// Appends rather than replaces, so the parent can collect every sub-block's line in one
     /// string; the channel is written as its decimal value.
     /// </summary>
     public virtual void GetEPAConfigString(String configBeginning, ref String configString)
     {
        configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)10, (UInt16)CHUD001HSpeakerEBUSS.HUD001HSpeakerEBUSS_EBUSS_REF_CHAN_ParameterNumber, HUD001HSpeakerEBUSS_EBUSS_REF_CHAN);
     }

     /// <summary>
     /// Replaces configString with "10,&lt;ID&gt;".
     /// </summary>
     public virtual void GetEPAGroupConfigString(ref String configString)
     {
        configString = String.Format("{0},{1}", (UInt16)10, ID);
     }

     /// <summary>
     /// Resets macrostring, then fills it only when the sub-block number is 10 and the parameter
     /// number is 2, giving the prefix, a comma and the channel; any other request returns an empty
     /// string.
     /// </summary>
     public virtual void GetEPAMacroString(String prefix, UInt32 subBlockNumber, UInt32 parameterNumber, ref String macrostring)
     {
        macrostring = String.Empty;

        String parameterMacroBeginning = String.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);
        if(subBlockNumber == 10)
        {   
           if (parameterNumber == CHUD001HSpeakerEBUSS.HUD001HSpeakerEBUSS_EBUSS_REF_CHAN_ParameterNumber)
           {
              macrostring += String.Format("{0},{1}", prefix, HUD001HSpeakerEBUSS_EBUSS_REF_CHAN);
           }
        }

     }

     /// <summary>
     /// 5 + 0, so this always yields "5".
     /// </summary>
     public virtual void GetEPAPayloadLength(ref String payloadLength)
     {
        UInt32 len = HUD001HSpeakerEBUSS_EBUSS_REF_CHAN_MaxParameterSize + ID_MaxParameterSize;
        payloadLength = String.Format("{0}", len);   
     }

     /// <summary>
     /// Appends the channel, passing the maximum size 5 and the count of decimal digits in the
     /// current value; for 42 that count is 2.
     /// </summary>
     public virtual void GetEPACommandPayload(ref String payload)
     {
        payload += C1Packet.ConvertNumberToString(HUD001HSpeakerEBUSS_EBUSS_REF_CHAN, (CHUD001HSpeakerEBUSS.HUD001HSpeakerEBUSS_EBUSS_REF_CHAN_MaxParameterSize), HUD001HSpeakerEBUSS_EBUSS_REF_CHAN.ToString().Length);
     }

     /// <summary>
     /// Reads from offset 0 with the 5-character maximum; Convert.ToUInt16 throws if the parsed
     /// number does not fit in 16 bits, and the setter then clamps anything above 999.
     /// </summary>
     public virtual void SetEPACommandPayload(String payload)
     {
        int n = 0;
        HUD001HSpeakerEBUSS_EBUSS_REF_CHAN = Convert.ToUInt16(C1Packet.ConvertStringToNumber(payload, ref n, (CHUD001HSpeakerEBUSS.HUD001HSpeakerEBUSS_EBUSS_REF_CHAN_MaxParameterSize)));
     }
     
     /// <summary>
     /// Affects only this object, which has no children to pass the flag to.
     /// </summary>
     public virtual void SetSendNotification(bool send = true)
     {
        _SendNotification = send;
     }
     
     /// <summary>
     /// Accepts 0..999: the unsigned type rules out negatives, and the remainder by 1 is always 0,
     /// so only the upper bound can reject.
     /// </summary>
     protected bool IsValidHUD001HSpeakerEBUSS_EBUSS_REF_CHAN(UInt16 hud001hspeakerebuss_ebuss_ref_chan)
     {
        bool isValid = true;
        if (hud001hspeakerebuss_ebuss_ref_chan < 0 || 
           hud001hspeakerebuss_ebuss_ref_chan > 999)
        {
           isValid = false;
        }
        else if (hud001hspeakerebuss_ebuss_ref_chan % 1 != 0 && 
           hud001hspeakerebuss_ebuss_ref_chan != 999)
        {
           isValid = false;
        }
        return isValid;
     }
     
     /// <summary>
     /// Accepts every UInt32 up to 4294967040, the same bound the ID setter clamps to.
     /// </summary>
     protected bool IsValidID(UInt32 id)
     {
        bool isValid = true;
        if (id < 0 || 
           id > 4294967040)
        {
           isValid = false;
        }
        else if (id % 1 != 0 && 
           id != 4294967040)
        {
           isValid = false;
        }
        return isValid;
     }
     
     /// <summary>
     /// Null or more than 255 characters fails; an empty string passes.
     /// </summary>
     protected bool IsValidRmrLabel(string rmrlabel)
     {
        bool isValid = true;
        if (rmrlabel == null ||
           rmrlabel.Length < (UInt32)0 || 
           rmrlabel.Length > (UInt32)255)
        {
           isValid = false;
        }
        return isValid;
     }
     
     protected bool IsValidRmrType(string rmrtype)
     {
        bool isValid = true;
        if (rmrtype == null ||
           rmrtype.Length < (UInt32)0 || 
           rmrtype.Length > (UInt32)255)
        {
           isValid = false;
        }
        return isValid;
     }
     
     public virtual event PropertyChangedEventHandler PropertyChanged;
     /// <summary>
     /// The flag is tested here as well, so a raise from any path is dropped while notifications
     /// are off.
     /// </summary>
     protected virtual void OnPropertyChanged(string name)
     {
        if (PropertyChanged != null && _SendNotification == true)
        {
           PropertyChanged(this, new PropertyChangedEventArgs(name));        
        }
     }
  }
}
