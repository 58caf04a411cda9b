/*
 * Holds the settings of one processing node as a bindable object and turns them into the text
 * forms exchanged with the EPA system. Three numeric settings, an ID and two label strings sit in
 * one private struct. Every public setter clamps the incoming value to its range, runs the
 * matching IsValid check, stores the value only if that check passes, and then raises
 * PropertyChanged. Construction fills in defaults through those same setters, and the copy
 * constructor and SetValues copy through them too. The config, group, macro and payload methods
 * read the current values to build strings, while SetEPACommandPayload parses a payload back into
 * the three numeric settings in the same order the payload writer uses.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;
using System.ComponentModel;
using System.Xml.Linq;
using PelreTix;

namespace EPATimpProtocol_V8
{
    /// <summary>
    /// Implements INotifyPropertyChanged so that bound observers hear about every setter call, and
    /// SetSendNotification can silence them.
    /// </summary>
    public class CTIMP017ProcessingFBE_NODE_7 : INotifyPropertyChanged
    {
    /// <summary>
    /// Single backing store for all six values; Equals compares its fields directly rather than
    /// going through the property getters.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, CharSet=CharSet.Auto, Pack=1)]
    private struct STIMP017ProcessingFBE_NODE_7
    {
      public decimal TIMP017ProcessingFBE_NODE_7_FBE_NODE_7_FCY;
      public byte TIMP017ProcessingFBE_NODE_7_FBE_NODE_7_Q;
      public short TIMP017ProcessingFBE_NODE_7_FBE_NODE_7_DEPTH;
      public uint ID;
      public string RmrLabel;
      public string RmrType;
    }

      private STIMP017ProcessingFBE_NODE_7 _TIMP017ProcessingFBE_NODE_7;
      protected List<XElement> _UnknownNodes = new List<XElement>();
      protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();
      /// <summary>
      /// Checked both by each setter and by OnPropertyChanged, so turning it off silences every
      /// property event until it is turned back on.
      /// </summary>
      protected bool _SendNotification = true;

     #region Constructors
     public CTIMP017ProcessingFBE_NODE_7()
     {
            // The struct starts with null strings, and they are emptied here before
            // SetDefaultValues runs so that the string setters compare against an empty value.
            _TIMP017ProcessingFBE_NODE_7.RmrLabel = string.Empty;
            _TIMP017ProcessingFBE_NODE_7.RmrType = string.Empty;
   
            // Defaults pass through the public setters, so they are clamped and validated like any
            // other input.
            this.SetDefaultValues();
     }
     /// <summary>Copy constructor </summary>
     public CTIMP017ProcessingFBE_NODE_7(CTIMP017ProcessingFBE_NODE_7 timp017processingfbe_node_7) : this()
     {
       // Copies through the setters after the defaults are in place, so the source's values are
       // clamped and validated again; a null source throws NullReferenceException.
       this.SetValues(timp017processingfbe_node_7);
     }
     ~CTIMP017ProcessingFBE_NODE_7()
     {
     }
     #endregion
    public decimal TIMP017ProcessingFBE_NODE_7_FBE_NODE_7_FCY
    {
      get { return _TIMP017ProcessingFBE_NODE_7.TIMP017ProcessingFBE_NODE_7_FBE_NODE_7_FCY; }
      set
      {
        // An equal value skips the write, but the notification below still fires.
        if (value != _TIMP017ProcessingFBE_NODE_7.TIMP017ProcessingFBE_NODE_7_FBE_NODE_7_FCY)
        {
          decimal temp = value;
          // Out-of-range input is pulled to the nearest bound rather than rejected: 25000 becomes
          // 20000.000 and 5 becomes 20.000.
          if(temp > 20000.000m)
             temp = 20000.000m;
          if(temp < 20.000m)
             temp = 20.000m;
          // A clamped value can still fail the 0.01 step check; 1234.567 is rejected and the old
          // value stays.
          if (IsValidTIMP017ProcessingFBE_NODE_7_FBE_NODE_7_FCY(temp))
          _TIMP017ProcessingFBE_NODE_7.TIMP017ProcessingFBE_NODE_7_FBE_NODE_7_FCY = temp;
        }
        // Raised even when the value was equal or was rejected, so an event does not by itself
        // mean the stored value changed.
        if (_SendNotification)
          OnPropertyChanged("TIMP017ProcessingFBE_NODE_7_FBE_NODE_7_FCY");
      }
    }
    public byte TIMP017ProcessingFBE_NODE_7_FBE_NODE_7_Q
    {
      get { return _TIMP017ProcessingFBE_NODE_7.TIMP017ProcessingFBE_NODE_7_FBE_NODE_7_Q; }
      set
      {
        if (value != _TIMP017ProcessingFBE_NODE_7.TIMP017ProcessingFBE_NODE_7_FBE_NODE_7_Q)
        {
          byte temp = value;
          // Clamped to 5..10, and only 5 and 10 then pass validation, so 7 leaves the field
          // unchanged.
          if(temp > 10)
             temp = 10;
          if(temp < 5)
             temp = 5;
          if (IsValidTIMP017ProcessingFBE_NODE_7_FBE_NODE_7_Q(temp))
          _TIMP017ProcessingFBE_NODE_7.TIMP017ProcessingFBE_NODE_7_FBE_NODE_7_Q = temp;
        }
        if (_SendNotification)
          OnPropertyChanged("TIMP017ProcessingFBE_NODE_7_FBE_NODE_7_Q");
      }
    }
    public short TIMP017ProcessingFBE_NODE_7_FBE_NODE_7_DEPTH
    {
      get { return _TIMP017ProcessingFBE_NODE_7.TIMP017ProcessingFBE_NODE_7_FBE_NODE_7_DEPTH; }
      set
      {
        if (value != _TIMP017ProcessingFBE_NODE_7.TIMP017ProcessingFBE_NODE_7_FBE_NODE_7_DEPTH)
        {
          short temp = value;
          // The range is -12..-3 with -3 as the upper bound; 0 becomes -3 and -20 becomes -12.
          if(temp > -3)
             temp = -3;
          if(temp < -12)
             temp = -12;
          // Only -12, -9, -6 and -3 pass; -7 gives (-7 + 12) % 3 = 2 and is dropped.
          if (IsValidTIMP017ProcessingFBE_NODE_7_FBE_NODE_7_DEPTH(temp))
          _TIMP017ProcessingFBE_NODE_7.TIMP017ProcessingFBE_NODE_7_FBE_NODE_7_DEPTH = temp;
        }
        if (_SendNotification)
          OnPropertyChanged("TIMP017ProcessingFBE_NODE_7_FBE_NODE_7_DEPTH");
      }
    }
    public uint ID
    {
      get { return _TIMP017ProcessingFBE_NODE_7.ID; }
      set
      {
        if (value != _TIMP017ProcessingFBE_NODE_7.ID)
        {
          uint temp = value;
          // Values above 4294967040 are capped to it.
          if(temp > 4294967040)
             temp = 4294967040;
          if(temp < 0)
             temp = 0;
          if (IsValidID(temp))
          _TIMP017ProcessingFBE_NODE_7.ID = temp;
        }
        if (_SendNotification)
          OnPropertyChanged("ID");
      }
    }
    public string RmrLabel
    {
      get { return _TIMP017ProcessingFBE_NODE_7.RmrLabel; }
      set
      {
        if (value != _TIMP017ProcessingFBE_NODE_7.RmrLabel)
        {
          string temp = value;
          // Null or text longer than 255 characters is rejected, and the previous text is kept.
          if (IsValidRmrLabel(temp))
          _TIMP017ProcessingFBE_NODE_7.RmrLabel = temp;
        }
        if (_SendNotification)
          OnPropertyChanged("RmrLabel");
      }
    }
    public string RmrType
    {
      get { return _TIMP017ProcessingFBE_NODE_7.RmrType; }
      set
      {
        if (value != _TIMP017ProcessingFBE_NODE_7.RmrType)
        {
          string temp = value;
          // Same rule as RmrLabel: null or more than 255 characters keeps the old value.
          if (IsValidRmrType(temp))
          _TIMP017ProcessingFBE_NODE_7.RmrType = temp;
        }
        if (_SendNotification)
          OnPropertyChanged("RmrType");
      }
    }
    #region Property Data

    /// <summary>
    /// Parameter numbers 1 to 3 are the indices written into the config lines and matched in
    /// GetEPAMacroString; MaxParameterSize is the size handed to C1Packet for that field and summed
    /// in GetEPAPayloadLength.
    /// </summary>
    public static uint TIMP017ProcessingFBE_NODE_7_FBE_NODE_7_FCY_ParameterNumber { get { return 1; } }
    public static uint TIMP017ProcessingFBE_NODE_7_FBE_NODE_7_FCY_MaxParameterSize { get { return 10; } }
    public static uint TIMP017ProcessingFBE_NODE_7_FBE_NODE_7_FCY_PropertyID { get { return 1118; } }
    public static uint TIMP017ProcessingFBE_NODE_7_FBE_NODE_7_Q_ParameterNumber { get { return 2; } }
    public static uint TIMP017ProcessingFBE_NODE_7_FBE_NODE_7_Q_MaxParameterSize { get { return 3; } }
    public static uint TIMP017ProcessingFBE_NODE_7_FBE_NODE_7_Q_PropertyID { get { return 1119; } }
    public static uint TIMP017ProcessingFBE_NODE_7_FBE_NODE_7_DEPTH_ParameterNumber { get { return 3; } }
    public static uint TIMP017ProcessingFBE_NODE_7_FBE_NODE_7_DEPTH_MaxParameterSize { get { return 4; } }
    public static uint TIMP017ProcessingFBE_NODE_7_FBE_NODE_7_DEPTH_PropertyID { get { return 1120; } }
    /// <summary>
    /// ID and the two labels carry parameter number 0 and size 0, so they add nothing to the
    /// payload length and are not written into the payload.
    /// </summary>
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
    /// Each default goes through its setter; 1000.00 keeps its two decimals in later string output,
    /// and 10 and -3 are the upper bounds of their ranges.
    /// </summary>
    public virtual void SetDefaultValues()
    {
      this.TIMP017ProcessingFBE_NODE_7_FBE_NODE_7_FCY = 1000.00m;
      this.TIMP017ProcessingFBE_NODE_7_FBE_NODE_7_Q = 10;
      this.TIMP017ProcessingFBE_NODE_7_FBE_NODE_7_DEPTH = -3;
      this.ID = 0;
      this.RmrLabel = @"";
      this.RmrType = @"";

    }

		/// <summary>
		/// Copies the six properties one by one through the setters, so each is clamped and
		/// validated and raises its own event; the unknown-node and unknown-attribute lists are
		/// left as they are.
		/// </summary>
		public void SetValues( CTIMP017ProcessingFBE_NODE_7 timp017processingfbe_node_7)
		{
      this.TIMP017ProcessingFBE_NODE_7_FBE_NODE_7_FCY = timp017processingfbe_node_7.TIMP017ProcessingFBE_NODE_7_FBE_NODE_7_FCY;
      this.TIMP017ProcessingFBE_NODE_7_FBE_NODE_7_Q = timp017processingfbe_node_7.TIMP017ProcessingFBE_NODE_7_FBE_NODE_7_Q;
      this.TIMP017ProcessingFBE_NODE_7_FBE_NODE_7_DEPTH = timp017processingfbe_node_7.TIMP017ProcessingFBE_NODE_7_FBE_NODE_7_DEPTH;
      this.ID = timp017processingfbe_node_7.ID;
      this.RmrLabel = timp017processingfbe_node_7.RmrLabel;
      this.RmrType = timp017processingfbe_node_7.RmrType;
		}


		/// <summary>
		/// Compares all six stored values, with strings compared by content; an object of another
		/// type, or null, gives false.
		/// </summary>
		public override bool Equals( object other)
		{
			if (other is CTIMP017ProcessingFBE_NODE_7 )
			{
				CTIMP017ProcessingFBE_NODE_7 timp017processingfbe_node_7 = (CTIMP017ProcessingFBE_NODE_7)other;
        return this._TIMP017ProcessingFBE_NODE_7.TIMP017ProcessingFBE_NODE_7_FBE_NODE_7_FCY == timp017processingfbe_node_7._TIMP017ProcessingFBE_NODE_7.TIMP017ProcessingFBE_NODE_7_FBE_NODE_7_FCY &&
 this._TIMP017ProcessingFBE_NODE_7.TIMP017ProcessingFBE_NODE_7_FBE_NODE_7_Q == timp017processingfbe_node_7._TIMP017ProcessingFBE_NODE_7.TIMP017ProcessingFBE_NODE_7_FBE_NODE_7_Q &&
 this._TIMP017ProcessingFBE_NODE_7.TIMP017ProcessingFBE_NODE_7_FBE_NODE_7_DEPTH == timp017processingfbe_node_7._TIMP017ProcessingFBE_NODE_7.TIMP017ProcessingFBE_NODE_7_FBE_NODE_7_DEPTH &&
 this._TIMP017ProcessingFBE_NODE_7.ID == timp017processingfbe_node_7._TIMP017ProcessingFBE_NODE_7.ID &&
 this._TIMP017ProcessingFBE_NODE_7.RmrLabel == timp017processingfbe_node_7._TIMP017ProcessingFBE_NODE_7.RmrLabel &&
 this._TIMP017ProcessingFBE_NODE_7.RmrType == timp017processingfbe_node_7._TIMP017ProcessingFBE_NODE_7.RmrType;
			}
			return false;
		}
		
		public override int GetHashCode()
    {
			return base.GetHashCode();
		}
		
		
		public virtual bool IsValid()
		{
      return
        IsValidTIMP017ProcessingFBE_NODE_7_FBE_NODE_7_FCY(_TIMP017ProcessingFBE_NODE_7.TIMP017ProcessingFBE_NODE_7_FBE_NODE_7_FCY) ||
        IsValidTIMP017ProcessingFBE_NODE_7_FBE_NODE_7_Q(_TIMP017ProcessingFBE_NODE_7.TIMP017ProcessingFBE_NODE_7_FBE_NODE_7_Q) ||
        IsValidTIMP017ProcessingFBE_NODE_7_FBE_NODE_7_DEPTH(_TIMP017ProcessingFBE_NODE_7.TIMP017ProcessingFBE_NODE_7_FBE_NODE_7_DEPTH) ||
        IsValidID(_TIMP017ProcessingFBE_NODE_7.ID) ||
        IsValidRmrLabel(_TIMP017ProcessingFBE_NODE_7.RmrLabel) ||
        IsValidRmrType(_TIMP017ProcessingFBE_NODE_7.RmrType);
    }
		
    /// <summary>
		/// This method returns a constructed string that can be used to communicate with the EPA system for this structure
		/// </summary>
		/// <param name="Beginning of the configString"></param> 
		/// <param name="Config string to send to EPA"></param>
		/// <returns>N/A</returns>
    public virtual void GetEPAConfigString(ref string configString)
    {
      // Builds the prefix from block number 27 and the ID; for example, ID 5 gives "27,5,".
      string configBeginning = string.Format("{0},{1},", (UInt16)27, this.ID);
      GetEPAConfigString(configBeginning, ref configString);
    }
    /// <summary>
		/// This method returns a constructed string that can be used to communicate with the EPA system for this structure
		/// </summary>
		/// <param name="Beginning of the configString"></param> 
		/// <param name="Config string to send to EPA"></param>
		/// <returns>N/A</returns>
		public virtual void GetEPAConfigString(string configBeginning, ref string configString)
		{
      // Appends rather than replaces, writing one CRLF-terminated line per numeric setting; with
      // prefix "27,5," and the default value, and a culture that uses a dot, the first line is
      // "27,5,27,1,1000.00".
      configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)27, (UInt16)1, this.TIMP017ProcessingFBE_NODE_7_FBE_NODE_7_FCY);
      configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)27, (UInt16)2, this.TIMP017ProcessingFBE_NODE_7_FBE_NODE_7_Q);
      configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)27, (UInt16)3, this.TIMP017ProcessingFBE_NODE_7_FBE_NODE_7_DEPTH);
    }

    /// <summary>
		/// This method returns a constructed string that can be used to communicate with the EPA system for this structure
		/// </summary>
		/// <param name="Config string to send to EPA"></param>
    /// <returns> N/A</returns>
		public virtual void GetEPAGroupConfigString(ref string configString)
		{
      // Overwrites the caller's string instead of appending; ID 5 yields "27,5".
      configString = string.Format("{0},{1}", (UInt16)27, this.ID);
		}
    /// <summary>
    /// This method returns a constructed string that can be used to communicate with the EPA system for this structure
		/// </summary>
		/// <param name="Macro index"></param> 
    /// <param name="subBlockNumber"></param> 
    /// <param name="parameterNUmber"></param> 
    /// <param name="macrostring red from EPA"></param> 
    /// <returns> N/A</returns>
		public virtual void GetEPAMacroString( string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
		{
      // Cleared first, so any sub-block other than 27, or a parameter number outside 1..3, returns
      // an empty string.
      macrostring = string.Empty;
      string configBeginning = string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);
      if (subBlockNumber == 27)
      {
        switch ((int)parameterNumber)
        {
          case 1:
            // Only the prefix and the value are used; prefix "M" with the default value gives
            // "M,1000.00".
            macrostring = string.Format("{0},{1}", prefix, this.TIMP017ProcessingFBE_NODE_7_FBE_NODE_7_FCY);
            break;
          case 2:
            macrostring = string.Format("{0},{1}", prefix, this.TIMP017ProcessingFBE_NODE_7_FBE_NODE_7_Q);
            break;
          case 3:
            macrostring = string.Format("{0},{1}", prefix, this.TIMP017ProcessingFBE_NODE_7_FBE_NODE_7_DEPTH);
            break;
        }
      }
		}

		public virtual void GetEPAPayloadLength(ref string payloadLength)
		{            
      // Adds the fixed field sizes, 10 + 3 + 4 + 0 = 17, so the result does not depend on the
      // current values.
      uint temppayloadLength = TIMP017ProcessingFBE_NODE_7_FBE_NODE_7_FCY_MaxParameterSize + TIMP017ProcessingFBE_NODE_7_FBE_NODE_7_Q_MaxParameterSize + TIMP017ProcessingFBE_NODE_7_FBE_NODE_7_DEPTH_MaxParameterSize + ID_MaxParameterSize;
      payloadLength = string.Format("{0}", temppayloadLength);
		}

		public virtual void GetEPACommandPayload(ref string payload)
		{
      // Fields are appended in the order FCY, Q, DEPTH, which is the order SetEPACommandPayload
      // reads them; each call passes the field's max size and the length of its current text.
      payload += C1Packet.ConvertNumberToString(TIMP017ProcessingFBE_NODE_7_FBE_NODE_7_FCY, TIMP017ProcessingFBE_NODE_7_FBE_NODE_7_FCY_MaxParameterSize, TIMP017ProcessingFBE_NODE_7_FBE_NODE_7_FCY.ToString().Length);
      payload += C1Packet.ConvertNumberToString(TIMP017ProcessingFBE_NODE_7_FBE_NODE_7_Q, TIMP017ProcessingFBE_NODE_7_FBE_NODE_7_Q_MaxParameterSize, TIMP017ProcessingFBE_NODE_7_FBE_NODE_7_Q.ToString().Length);
      payload += C1Packet.ConvertNumberToString(TIMP017ProcessingFBE_NODE_7_FBE_NODE_7_DEPTH, TIMP017ProcessingFBE_NODE_7_FBE_NODE_7_DEPTH_MaxParameterSize, TIMP017ProcessingFBE_NODE_7_FBE_NODE_7_DEPTH.ToString().Length);
		}
		 
		public virtual void SetEPACommandPayload(string payload)
		{
      // One index is passed by ref to all three reads in turn, so these reads must keep the order
      // and sizes used by GetEPACommandPayload.
      int index = 0;
      TIMP017ProcessingFBE_NODE_7_FBE_NODE_7_FCY = C1Packet.ConvertStringToNumber(payload, ref index, TIMP017ProcessingFBE_NODE_7_FBE_NODE_7_FCY_MaxParameterSize);
      // Convert.ToByte and Convert.ToInt16 throw OverflowException when a parsed number does not
      // fit the type; values that do fit still go through the setters and can be clamped or
      // rejected.
      TIMP017ProcessingFBE_NODE_7_FBE_NODE_7_Q = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref index, TIMP017ProcessingFBE_NODE_7_FBE_NODE_7_Q_MaxParameterSize));
      TIMP017ProcessingFBE_NODE_7_FBE_NODE_7_DEPTH = Convert.ToInt16(C1Packet.ConvertStringToNumber(payload, ref index, TIMP017ProcessingFBE_NODE_7_FBE_NODE_7_DEPTH_MaxParameterSize));
		}
		
		/// <summary>
		/// This method sets whether or not the OnPropertyChanged method will notify observers when a property has changed
		/// </summary>
		///<param name="true"> Send notification</param>
		/// <returns>Nothing</returns>
    public virtual void SetSendNotification( bool send = true )
    {
      // Calling it with no argument turns notifications back on.
      _SendNotification = send;
    }

    #region ValidationRules
		protected bool IsValidTIMP017ProcessingFBE_NODE_7_FBE_NODE_7_FCY(decimal timp017processingfbe_node_7_fbe_node_7_fcy)
    {
      bool isvalid = true;
      // Works in thousandths: the value times 1000, rounded to a whole number by Convert.ToInt64,
      // must lie in 20000..20000000, which is 20 to 20000.
      if (Convert.ToInt64(timp017processingfbe_node_7_fbe_node_7_fcy * 1000) < Convert.ToInt64(20000.000m) || Convert.ToInt64(timp017processingfbe_node_7_fbe_node_7_fcy * 1000) > Convert.ToInt64(20000000.000m))
			{
				isvalid = false;
			}
      else if (Convert.ToInt64(timp017processingfbe_node_7_fbe_node_7_fcy * 1000) % Convert.ToInt64(10.000m) != 0 && timp017processingfbe_node_7_fbe_node_7_fcy != 20000.000m)
			{
				isvalid = false;
			}
      return isvalid;
    }
		protected bool IsValidTIMP017ProcessingFBE_NODE_7_FBE_NODE_7_Q(byte timp017processingfbe_node_7_fbe_node_7_q)
    {
      bool isvalid = true;
      if (timp017processingfbe_node_7_fbe_node_7_q < 5 || timp017processingfbe_node_7_fbe_node_7_q > 10)
			{
				isvalid = false;
			}
      else if ((timp017processingfbe_node_7_fbe_node_7_q - 5) % 5 != 0 && timp017processingfbe_node_7_fbe_node_7_q != 10)
			{
				isvalid = false;
			}
      return isvalid;
    }
		protected bool IsValidTIMP017ProcessingFBE_NODE_7_FBE_NODE_7_DEPTH(short timp017processingfbe_node_7_fbe_node_7_depth)
    {
      bool isvalid = true;
      if (timp017processingfbe_node_7_fbe_node_7_depth < -12 || timp017processingfbe_node_7_fbe_node_7_depth > -3)
			{
				isvalid = false;
			}
      else if ((timp017processingfbe_node_7_fbe_node_7_depth - -12) % 3 != 0 && timp017processingfbe_node_7_fbe_node_7_depth != -3)
			{
				isvalid = false;
			}
      return isvalid;
    }
		protected bool IsValidID(uint id)
    {
      bool isvalid = true;
      if (id < 0 || id > 4294967040)
			{
				isvalid = false;
			}
      else if (id % 1 != 0 && id != 4294967040)
			{
				isvalid = false;
			}
      return isvalid;
    }
		protected bool IsValidRmrLabel(string rmrlabel)
    {
      bool isvalid = true;
      // Length 0 passes, so an empty string is a valid label.
      if (rmrlabel == null || rmrlabel.Length < 0 || rmrlabel.Length > 255)
      {
        isvalid = false;
      }
      return isvalid;
    }
		protected bool IsValidRmrType(string rmrtype)
    {
      bool isvalid = true;
      // Same rule as labels: not null and at most 255 characters.
      if (rmrtype == null || rmrtype.Length < 0 || rmrtype.Length > 255)
      {
        isvalid = false;
      }
      return isvalid;
    }
		#endregion

		public virtual event PropertyChangedEventHandler PropertyChanged;

		/// <summary>
		/// Raises the event only when a handler is attached and notifications are on; the name
		/// passed is the public property's name.
		/// </summary>
		protected virtual void OnPropertyChanged(string name)
		{
      if (PropertyChanged != null && _SendNotification)
				PropertyChanged(this, new PropertyChangedEventArgs(name));
		}
  }
}
