/*
 * Holds three small byte parameters (two limited to 0 or 1, one limited to 1–60 with a default of
 * 30), plus a numeric ID and two strings. Every write, including defaults and copies, goes through
 * a property setter. The setter clamps numbers into range, validates, stores into one private
 * struct and raises PropertyChanged unless notifications are switched off. Only the three byte
 * parameters, numbered 1 to 3 under sub-block 3, are written out as config lines, macro strings
 * and a command payload. SetEPACommandPayload reads that payload back in the same field order.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Xml.Linq;
using System.Collections.Generic;
using PelreTix;


namespace EPATimpProtocol_V8
{
  public  class CTIMP017Bluetooth_ExpLOCATE : INotifyPropertyChanged
   {
      /// <summary>
      /// Backing store for every property. Equals compares these fields directly, while the
      /// getters, setters, copying and serialisation all go through the wrapping properties.
      /// </summary>
      [StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)]
      private struct STIMP017Bluetooth_ExpLOCATE
      {
        public byte TIMP017Bluetooth_ExpLOCATE_LOCATE_MODE;
        public byte TIMP017Bluetooth_ExpLOCATE_LOCATE_TIMEOUT;
        public byte TIMP017Bluetooth_ExpLOCATE_LOCATE_ENABLE;
        public uint ID ;
        public string RmrLabel;
        public string RmrType;
      }
      
      STIMP017Bluetooth_ExpLOCATE _TIMP017Bluetooth_ExpLOCATE;

      protected List<XElement> _UnknownNodes = new List<XElement>();
      protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();
      #region Constructors
      /// <summary>
      /// After these two assignments, the byte fields and ID still hold the struct's zero defaults.
      /// SetDefaultValues then runs every setter, which is how LOCATE_TIMEOUT becomes 30. Each of
      /// those setters calls OnPropertyChanged, but no handler can be attached yet, so nothing is
      /// raised.
      /// </summary>
      public CTIMP017Bluetooth_ExpLOCATE() 
      {
        _TIMP017Bluetooth_ExpLOCATE.RmrLabel = string.Empty;
        _TIMP017Bluetooth_ExpLOCATE.RmrType = string.Empty;
        SetDefaultValues();        
      }

      /// <summary>
      /// Chaining to this() applies the defaults first, then SetValues overwrites them through the
      /// setters. A null argument throws NullReferenceException when SetValues reads its first
      /// property.
      /// </summary>
      public CTIMP017Bluetooth_ExpLOCATE(CTIMP017Bluetooth_ExpLOCATE timp017bluetooth_explocate) : this()
      {
        SetValues(timp017bluetooth_explocate);
      }
      ~CTIMP017Bluetooth_ExpLOCATE()
      {
      }
      #endregion
        #region Getters/Setters
        //these all wrap underlying structure in order to call
        //onproperty changed which caller needs for binding
        //and validate the data is allowed to be set
        protected bool _SendNotification = true;
        public byte TIMP017Bluetooth_ExpLOCATE_LOCATE_MODE
        {
          get {return _TIMP017Bluetooth_ExpLOCATE.TIMP017Bluetooth_ExpLOCATE_LOCATE_MODE;}
          // The value is clamped into 0–1 before validation, so 5 is stored as 1. The
          // PropertyChanged call sits outside the if block, so it fires after every set, even when
          // the value equals the current one.
          set{ if (value != _TIMP017Bluetooth_ExpLOCATE.TIMP017Bluetooth_ExpLOCATE_LOCATE_MODE)
              {
                byte timp017bluetooth_explocate_locate_mode = value;
                if(timp017bluetooth_explocate_locate_mode>1)
                  {
                  timp017bluetooth_explocate_locate_mode = 1;
                  }
                if(timp017bluetooth_explocate_locate_mode<0)
                  {
                  timp017bluetooth_explocate_locate_mode = 0;
                  }
                if (IsValidTIMP017Bluetooth_ExpLOCATE_LOCATE_MODE(timp017bluetooth_explocate_locate_mode))
                {
                  _TIMP017Bluetooth_ExpLOCATE.TIMP017Bluetooth_ExpLOCATE_LOCATE_MODE = timp017bluetooth_explocate_locate_mode;
                }
              } if (_SendNotification) OnPropertyChanged("TIMP017Bluetooth_ExpLOCATE_LOCATE_MODE");}
        }
        
        public byte TIMP017Bluetooth_ExpLOCATE_LOCATE_TIMEOUT
        {
          get {return _TIMP017Bluetooth_ExpLOCATE.TIMP017Bluetooth_ExpLOCATE_LOCATE_TIMEOUT;}
          // The value is clamped into 1–60 before validation: 0 is stored as 1 and 90 as 60.
          // Notification fires after every set, whether or not the stored value changed.
          set{ if (value != _TIMP017Bluetooth_ExpLOCATE.TIMP017Bluetooth_ExpLOCATE_LOCATE_TIMEOUT)
              {
                byte timp017bluetooth_explocate_locate_timeout = value;
                if(timp017bluetooth_explocate_locate_timeout>60)
                  {
                  timp017bluetooth_explocate_locate_timeout = 60;
                  }
                if(timp017bluetooth_explocate_locate_timeout<1)
                  {
                  timp017bluetooth_explocate_locate_timeout = 1;
                  }
                if (IsValidTIMP017Bluetooth_ExpLOCATE_LOCATE_TIMEOUT(timp017bluetooth_explocate_locate_timeout))
                {
                  _TIMP017Bluetooth_ExpLOCATE.TIMP017Bluetooth_ExpLOCATE_LOCATE_TIMEOUT = timp017bluetooth_explocate_locate_timeout;
                }
              } if (_SendNotification) OnPropertyChanged("TIMP017Bluetooth_ExpLOCATE_LOCATE_TIMEOUT");}
        }
        
        public byte TIMP017Bluetooth_ExpLOCATE_LOCATE_ENABLE
        {
          get {return _TIMP017Bluetooth_ExpLOCATE.TIMP017Bluetooth_ExpLOCATE_LOCATE_ENABLE;}
          // The value is clamped into 0–1 in the same way as LOCATE_MODE, so any non-zero input is
          // stored as 1.
          set{ if (value != _TIMP017Bluetooth_ExpLOCATE.TIMP017Bluetooth_ExpLOCATE_LOCATE_ENABLE)
              {
                byte timp017bluetooth_explocate_locate_enable = value;
                if(timp017bluetooth_explocate_locate_enable>1)
                  {
                  timp017bluetooth_explocate_locate_enable = 1;
                  }
                if(timp017bluetooth_explocate_locate_enable<0)
                  {
                  timp017bluetooth_explocate_locate_enable = 0;
                  }
                if (IsValidTIMP017Bluetooth_ExpLOCATE_LOCATE_ENABLE(timp017bluetooth_explocate_locate_enable))
                {
                  _TIMP017Bluetooth_ExpLOCATE.TIMP017Bluetooth_ExpLOCATE_LOCATE_ENABLE = timp017bluetooth_explocate_locate_enable;
                }
              } if (_SendNotification) OnPropertyChanged("TIMP017Bluetooth_ExpLOCATE_LOCATE_ENABLE");}
        }
        
        public uint ID
        {
          get {return _TIMP017Bluetooth_ExpLOCATE.ID;}
          // Values above 4294967040 are clamped down to that limit before validation. ID is not
          // part of the command payload; it only appears in the config and group strings.
          set{ if (value != _TIMP017Bluetooth_ExpLOCATE.ID)
              {
                uint id = value;
                if(id>4294967040)
                  {
                  id = 4294967040;
                  }
                if(id<0)
                  {
                  id = 0;
                  }
                if (IsValidID(id))
                {
                  _TIMP017Bluetooth_ExpLOCATE.ID = id;
                }
              } if (_SendNotification) OnPropertyChanged("ID");}
        }
        
        public string RmrLabel
        {
          get {return _TIMP017Bluetooth_ExpLOCATE.RmrLabel;}
          // Strings are not clamped. A null value, or one longer than 255 characters, fails
          // IsValidRmrLabel and leaves the previous label in place, yet PropertyChanged is still
          // raised.
          set{ if (value != _TIMP017Bluetooth_ExpLOCATE.RmrLabel)
              {
                string rmrlabel = value;
                
                if (IsValidRmrLabel(rmrlabel))
                {
                  _TIMP017Bluetooth_ExpLOCATE.RmrLabel = rmrlabel;
                }
              } if (_SendNotification) OnPropertyChanged("RmrLabel");}
        }
        
        public string RmrType
        {
          get {return _TIMP017Bluetooth_ExpLOCATE.RmrType;}
          // Same rule as RmrLabel: null or more than 255 characters keeps the old value, and
          // notification still fires.
          set{ if (value != _TIMP017Bluetooth_ExpLOCATE.RmrType)
              {
                string rmrtype = value;
                
                if (IsValidRmrType(rmrtype))
                {
                  _TIMP017Bluetooth_ExpLOCATE.RmrType = rmrtype;
                }
              } if (_SendNotification) OnPropertyChanged("RmrType");}
        }
        #endregion
        
        #region ID Properties
        //These are all ID's to check command/request/telemetry parameters against
        //each parameter number has an ID, maxparametersize and propertyid

        public static uint TIMP017Bluetooth_ExpLOCATE_LOCATE_MODE_ParameterNumber{get{return 1;}}
        /// <summary>
        /// The max sizes are the field widths that the command payload is built and parsed with.
        /// They sum to 3 + 5 + 3 = 11 for the three LOCATE fields.
        /// </summary>
        public static uint TIMP017Bluetooth_ExpLOCATE_LOCATE_MODE_MaxParameterSize{get{return 3;}}
        public static uint TIMP017Bluetooth_ExpLOCATE_LOCATE_MODE_PropertyID{get{return 2990;}}
        public static uint TIMP017Bluetooth_ExpLOCATE_LOCATE_TIMEOUT_ParameterNumber{get{return 2;}}
        public static uint TIMP017Bluetooth_ExpLOCATE_LOCATE_TIMEOUT_MaxParameterSize{get{return 5;}}
        public static uint TIMP017Bluetooth_ExpLOCATE_LOCATE_TIMEOUT_PropertyID{get{return 2991;}}
        public static uint TIMP017Bluetooth_ExpLOCATE_LOCATE_ENABLE_ParameterNumber{get{return 3;}}
        public static uint TIMP017Bluetooth_ExpLOCATE_LOCATE_ENABLE_MaxParameterSize{get{return 3;}}
        public static uint TIMP017Bluetooth_ExpLOCATE_LOCATE_ENABLE_PropertyID{get{return 2992;}}
        /// <summary>
        /// ID, RmrLabel and RmrType carry parameter number 0 and max size 0. Only the three LOCATE
        /// fields, numbered 1 to 3, take part in config lines, macros and payloads.
        /// </summary>
        public static uint ID_ParameterNumber{get{return 0;}}
        public static uint ID_MaxParameterSize{get{return 0;}}
        public static uint ID_PropertyID{get{return 5480;}}
        public static uint RmrLabel_ParameterNumber{get{return 0;}}
        public static uint RmrLabel_MaxParameterSize{get{return 0;}}
        public static uint RmrLabel_PropertyID{get{return 65538;}}
        public static uint RmrType_ParameterNumber{get{return 0;}}
        public static uint RmrType_MaxParameterSize{get{return 0;}}
        public static uint RmrType_PropertyID{get{return 65539;}}
        #endregion

        #region Set/Reset
      /// <summary>
      /// Assigns through the setters, so each default is clamped and validated and raises a
      /// notification when _SendNotification is true.
      /// </summary>
      public virtual void SetDefaultValues()
      {
        TIMP017Bluetooth_ExpLOCATE_LOCATE_MODE = 0;
        TIMP017Bluetooth_ExpLOCATE_LOCATE_TIMEOUT = 30;
        TIMP017Bluetooth_ExpLOCATE_LOCATE_ENABLE = 0;
        ID = 0;
        RmrLabel = "";
        RmrType = "";}
      /// <summary>
      /// Copies property by property through the setters rather than copying the struct, so the
      /// target raises one PropertyChanged per field.
      /// </summary>
      public void SetValues(CTIMP017Bluetooth_ExpLOCATE timp017bluetooth_explocate)
      {
        this.TIMP017Bluetooth_ExpLOCATE_LOCATE_MODE = timp017bluetooth_explocate.TIMP017Bluetooth_ExpLOCATE_LOCATE_MODE;
        this.TIMP017Bluetooth_ExpLOCATE_LOCATE_TIMEOUT = timp017bluetooth_explocate.TIMP017Bluetooth_ExpLOCATE_LOCATE_TIMEOUT;
        this.TIMP017Bluetooth_ExpLOCATE_LOCATE_ENABLE = timp017bluetooth_explocate.TIMP017Bluetooth_ExpLOCATE_LOCATE_ENABLE;
        this.ID = timp017bluetooth_explocate.ID;
        this.RmrLabel = timp017bluetooth_explocate.RmrLabel;
        this.RmrType = timp017bluetooth_explocate.RmrType;
      }
        #endregion

        #region Comparision and cust validity checks
      /// <summary>
      /// Compares the stored struct fields of both objects. The strings compare by value through
      /// string ==, so two separately built but identical labels match.
      /// </summary>
      public override bool Equals(Object other)
   {
      return other is CTIMP017Bluetooth_ExpLOCATE &&
               _TIMP017Bluetooth_ExpLOCATE.TIMP017Bluetooth_ExpLOCATE_LOCATE_MODE == ((CTIMP017Bluetooth_ExpLOCATE)other)._TIMP017Bluetooth_ExpLOCATE.TIMP017Bluetooth_ExpLOCATE_LOCATE_MODE &&
               _TIMP017Bluetooth_ExpLOCATE.TIMP017Bluetooth_ExpLOCATE_LOCATE_TIMEOUT == ((CTIMP017Bluetooth_ExpLOCATE)other)._TIMP017Bluetooth_ExpLOCATE.TIMP017Bluetooth_ExpLOCATE_LOCATE_TIMEOUT &&
               _TIMP017Bluetooth_ExpLOCATE.TIMP017Bluetooth_ExpLOCATE_LOCATE_ENABLE == ((CTIMP017Bluetooth_ExpLOCATE)other)._TIMP017Bluetooth_ExpLOCATE.TIMP017Bluetooth_ExpLOCATE_LOCATE_ENABLE &&
               _TIMP017Bluetooth_ExpLOCATE.ID == ((CTIMP017Bluetooth_ExpLOCATE)other)._TIMP017Bluetooth_ExpLOCATE.ID &&
               _TIMP017Bluetooth_ExpLOCATE.RmrLabel == ((CTIMP017Bluetooth_ExpLOCATE)other)._TIMP017Bluetooth_ExpLOCATE.RmrLabel &&
               _TIMP017Bluetooth_ExpLOCATE.RmrType == ((CTIMP017Bluetooth_ExpLOCATE)other)._TIMP017Bluetooth_ExpLOCATE.RmrType;
      }

      public override int GetHashCode()
      {
        return base.GetHashCode();
      }
        
      public virtual bool IsValid()
      {
        return IsValidTIMP017Bluetooth_ExpLOCATE_LOCATE_MODE(_TIMP017Bluetooth_ExpLOCATE.TIMP017Bluetooth_ExpLOCATE_LOCATE_MODE) ||
                IsValidTIMP017Bluetooth_ExpLOCATE_LOCATE_TIMEOUT(_TIMP017Bluetooth_ExpLOCATE.TIMP017Bluetooth_ExpLOCATE_LOCATE_TIMEOUT) ||
                IsValidTIMP017Bluetooth_ExpLOCATE_LOCATE_ENABLE(_TIMP017Bluetooth_ExpLOCATE.TIMP017Bluetooth_ExpLOCATE_LOCATE_ENABLE) ||
                IsValidID(_TIMP017Bluetooth_ExpLOCATE.ID) ||
                IsValidRmrLabel(_TIMP017Bluetooth_ExpLOCATE.RmrLabel) ||
                IsValidRmrType(_TIMP017Bluetooth_ExpLOCATE.RmrType);
       }
        
      /// <summary>
      /// Builds the prefix "3,&lt;ID&gt;,". The 3 is the same sub-block number that
      /// GetEPAMacroString tests for. With ID 7 the prefix is "3,7,".
      /// </summary>
      public virtual void GetEPAConfigString(ref string configString)
      {
        string configBeginning = String.Format("{0},{1},", (ushort)3, ID);
        GetEPAConfigString(configBeginning, ref configString);
      }

      /// <summary>
      /// Appends one CRLF-terminated line per LOCATE field in the form prefix, sub-block 3,
      /// parameter number, value. With prefix "3,7," and defaults, the second line is "3,7,3,2,30".
      /// The text is appended to whatever configString already holds.
      /// </summary>
      public virtual void GetEPAConfigString(string configBeginning, ref string configString)
      {
        configString += String.Format("{0}{1},{2},{3}\r\n",configBeginning,(ushort)3,(ushort)1,TIMP017Bluetooth_ExpLOCATE_LOCATE_MODE);
        configString += String.Format("{0}{1},{2},{3}\r\n",configBeginning,(ushort)3,(ushort)2,TIMP017Bluetooth_ExpLOCATE_LOCATE_TIMEOUT);
        configString += String.Format("{0}{1},{2},{3}\r\n",configBeginning,(ushort)3,(ushort)3,TIMP017Bluetooth_ExpLOCATE_LOCATE_ENABLE);
      }

      /// <summary>
      /// Unlike GetEPAConfigString, this replaces configString instead of appending to it. With ID
      /// 7 the result is "3,7".
      /// </summary>
      public virtual void GetEPAGroupConfigString(ref string configString)
      {
        configString = String.Format("{0},{1}", (ushort)3, ID);
      }

      /// <summary>
      /// Leaves macrostring empty unless subBlockNumber is 3 and parameterNumber is 1, 2 or 3. The
      /// result is only the prefix and the current value, for example prefix "M", parameter 2 and
      /// timeout 30 give "M,30".
      /// </summary>
      public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
      {
        macrostring = string.Empty;
        string identifier = string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);
        if (subBlockNumber == 3)
        {
            switch(parameterNumber)
            {
              case 1:
                macrostring = string.Format("{0},{1}", prefix, TIMP017Bluetooth_ExpLOCATE_LOCATE_MODE);
                break;
              case 2:
                macrostring = string.Format("{0},{1}", prefix, TIMP017Bluetooth_ExpLOCATE_LOCATE_TIMEOUT);
                break;
              case 3:
                macrostring = string.Format("{0},{1}", prefix, TIMP017Bluetooth_ExpLOCATE_LOCATE_ENABLE);
                break;
            };
        };
      }

      /// <summary>
      /// Sums the max parameter sizes, 3 + 5 + 3 + 0, so the result is always the string "11".
      /// </summary>
      public virtual void GetEPAPayloadLength(ref string payloadLength)
      {
        uint size = (TIMP017Bluetooth_ExpLOCATE_LOCATE_MODE_MaxParameterSize+TIMP017Bluetooth_ExpLOCATE_LOCATE_TIMEOUT_MaxParameterSize+TIMP017Bluetooth_ExpLOCATE_LOCATE_ENABLE_MaxParameterSize+ID_MaxParameterSize);
        payloadLength = string.Format("{0}",size);
      }

      /// <summary>
      /// Appends the three fields in parameter-number order, each sized by its MaxParameterSize.
      /// SetEPACommandPayload must read them back in exactly this order and with the same sizes.
      /// </summary>
      public virtual void GetEPACommandPayload(ref string payload)
      {
        payload += C1Packet.ConvertNumberToString(TIMP017Bluetooth_ExpLOCATE_LOCATE_MODE, TIMP017Bluetooth_ExpLOCATE_LOCATE_MODE_MaxParameterSize, TIMP017Bluetooth_ExpLOCATE_LOCATE_MODE.ToString().Length);
        payload += C1Packet.ConvertNumberToString(TIMP017Bluetooth_ExpLOCATE_LOCATE_TIMEOUT, TIMP017Bluetooth_ExpLOCATE_LOCATE_TIMEOUT_MaxParameterSize, TIMP017Bluetooth_ExpLOCATE_LOCATE_TIMEOUT.ToString().Length);
        payload += C1Packet.ConvertNumberToString(TIMP017Bluetooth_ExpLOCATE_LOCATE_ENABLE, TIMP017Bluetooth_ExpLOCATE_LOCATE_ENABLE_MaxParameterSize, TIMP017Bluetooth_ExpLOCATE_LOCATE_ENABLE.ToString().Length);
      }

      /// <summary>
      /// One index variable is passed by reference to all three reads, so the fields are taken from
      /// the payload in mode, timeout, enable order. Convert.ToByte throws if a parsed number lies
      /// outside 0–255. In-range values still pass through the setters, so a timeout of 90 is
      /// stored as 60.
      /// </summary>
      public virtual void SetEPACommandPayload(string payload)
      {
        int index = 0;
        TIMP017Bluetooth_ExpLOCATE_LOCATE_MODE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref index, TIMP017Bluetooth_ExpLOCATE_LOCATE_MODE_MaxParameterSize));
        TIMP017Bluetooth_ExpLOCATE_LOCATE_TIMEOUT = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref index, TIMP017Bluetooth_ExpLOCATE_LOCATE_TIMEOUT_MaxParameterSize));
        TIMP017Bluetooth_ExpLOCATE_LOCATE_ENABLE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref index, TIMP017Bluetooth_ExpLOCATE_LOCATE_ENABLE_MaxParameterSize));
      }

      /// <summary>
      /// When set to false, the setters skip OnPropertyChanged, and OnPropertyChanged checks the
      /// flag again, so no events reach bindings until it is switched back on.
      /// </summary>
      public virtual void SetSendNotification(bool send= true)
      {
        _SendNotification = send;
      }

      /// <summary>
      /// Accepts only 0 or 1. The setter has already clamped into that range, so after clamping any
      /// byte passes.
      /// </summary>
      protected bool IsValidTIMP017Bluetooth_ExpLOCATE_LOCATE_MODE(byte timp017bluetooth_explocate_locate_mode)
      {
        bool valid = true;
        if ((timp017bluetooth_explocate_locate_mode<0) ||
            (timp017bluetooth_explocate_locate_mode>1))
        {
          valid = false;
        }
        else if ((timp017bluetooth_explocate_locate_mode % 1)!=0 &&
                  timp017bluetooth_explocate_locate_mode != 1)
          {
            valid = false;
          }
        return valid;
      }
      /// <summary>
      /// Accepts 1 through 60, the same range the setter clamps to. A clamped input such as 0
      /// (stored as 1) therefore passes.
      /// </summary>
      protected bool IsValidTIMP017Bluetooth_ExpLOCATE_LOCATE_TIMEOUT(byte timp017bluetooth_explocate_locate_timeout)
      {
        bool valid = true;
        if ((timp017bluetooth_explocate_locate_timeout<1) ||
            (timp017bluetooth_explocate_locate_timeout>60))
        {
          valid = false;
        }
        else if (((timp017bluetooth_explocate_locate_timeout - 1)% 1)!=0 &&
                  timp017bluetooth_explocate_locate_timeout != 60)
          {
            valid = false;
          }
        return valid;
      }
      /// <summary>
      /// Accepts only 0 or 1, matching the setter's clamp, as LOCATE_MODE does.
      /// </summary>
      protected bool IsValidTIMP017Bluetooth_ExpLOCATE_LOCATE_ENABLE(byte timp017bluetooth_explocate_locate_enable)
      {
        bool valid = true;
        if ((timp017bluetooth_explocate_locate_enable<0) ||
            (timp017bluetooth_explocate_locate_enable>1))
        {
          valid = false;
        }
        else if ((timp017bluetooth_explocate_locate_enable % 1)!=0 &&
                  timp017bluetooth_explocate_locate_enable != 1)
          {
            valid = false;
          }
        return valid;
      }
      /// <summary>
      /// Accepts any value up to 4294967040, the same ceiling the ID setter clamps to.
      /// </summary>
      protected bool IsValidID(uint id)
      {
        bool valid = true;
        if ((id<0) ||
            (id>4294967040))
        {
          valid = false;
        }
        else if ((id % 1)!=0 &&
                  id != 4294967040)
          {
            valid = false;
          }
        return valid;
      }
      /// <summary>
      /// Rejects null and any label longer than 255 characters. The empty string is accepted, and
      /// that is the default value.
      /// </summary>
      protected bool IsValidRmrLabel(string rmrlabel)
      {
       bool valid = true;
        if (rmrlabel == null || rmrlabel.Length<0 || rmrlabel.Length > 255)
        {
              valid = false;
        }
        return valid;
      }
      /// <summary>
      /// Same rule as the label: null and strings over 255 characters fail, and empty passes.
      /// </summary>
      protected bool IsValidRmrType(string rmrtype)
      {
       bool valid = true;
        if (rmrtype == null || rmrtype.Length<0 || rmrtype.Length > 255)
        {
              valid = false;
        }
        return valid;
      }
      #endregion
      #region INotifyPropertyChanged
      public virtual event PropertyChangedEventHandler PropertyChanged;
      /// <summary>
      /// Raises the event only when at least one handler is attached and notifications are enabled.
      /// The sender is this object and the argument carries the property name passed in by the
      /// setter.
      /// </summary>
      protected virtual void OnPropertyChanged(string name)
      {
        if (PropertyChanged != null && _SendNotification)
        {
          PropertyChanged(this, new PropertyChangedEventArgs(name));
        }
      }
      #endregion
   }
}
