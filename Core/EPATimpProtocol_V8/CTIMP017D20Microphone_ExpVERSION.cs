/*
 * Holds four version strings plus an ID, a label and a type for one record, keeping the values in
 * a private struct behind validating properties that raise PropertyChanged. Apart from the
 * constructor's first fill of the struct, the constructors, SetDefaultValues, SetValues and
 * SetEPACommandPayload all write through those setters. So an invalid value is dropped, the old
 * one is kept, and listeners are told. Static accessors give each field a parameter number, a
 * fixed size and a property ID. The 129-character size sets the NUL-padded slots appended by
 * GetEPACommandPayload and the fixed offsets read back by SetEPACommandPayload. Config and group
 * strings start with sub-block number 3 followed by the ID.
 */
namespace EPATimpProtocol_V8
{
/// <summary>
/// class definition
/// </summary>
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml;
using System.Xml.Linq;
using System.Runtime.InteropServices;
   
   public class CTIMP017D20Microphone_ExpVERSION : INotifyPropertyChanged
   {
      #region Properties
      /// <summary>
      /// Backing store for all seven property values. Because it is a struct held in a field, its
      /// members are changed in place through _TIMP017D20Microphone_ExpVERSION. Its string members
      /// are null until the constructor fills them.
      /// </summary>
      [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto, Pack=1)]
      struct STIMP017D20Microphone_ExpVERSION
      {
         public string TIMP017D20Microphone_ExpVERSION_VERSION_MDO;

         public string TIMP017D20Microphone_ExpVERSION_VERSION_FPGA;

         public string TIMP017D20Microphone_ExpVERSION_VERSION_APP_RX_MASTER;

         public string TIMP017D20Microphone_ExpVERSION_VERSION_APP_RX_SLAVE;

         public uint ID; // 0:4294967040

         public string RmrLabel; // 0
         public string RmrType; // 0
         
      };
      private STIMP017D20Microphone_ExpVERSION _TIMP017D20Microphone_ExpVERSION;
      
      protected List<System.Xml.Linq.XElement> _UnknownNodes = new List<System.Xml.Linq.XElement>();
      protected List<System.Xml.Linq.XAttribute> _UnknownAttributes = new List<System.Xml.Linq.XAttribute>();
      
      /// <summary>
      /// When false, the setters and OnPropertyChanged raise no PropertyChanged event;
      /// SetSendNotification switches it.
      /// </summary>
      protected bool _SendNotification = true;

      #endregion
      
      /// <summary>
      /// Fills the struct's strings directly, with no validation and no events, so that no member
      /// stays null. It then runs SetDefaultValues, which goes through the setters.
      /// </summary>
      public CTIMP017D20Microphone_ExpVERSION()
      {
             
             _TIMP017D20Microphone_ExpVERSION.TIMP017D20Microphone_ExpVERSION_VERSION_MDO = String.Empty;
             _TIMP017D20Microphone_ExpVERSION.TIMP017D20Microphone_ExpVERSION_VERSION_FPGA = String.Empty;
             _TIMP017D20Microphone_ExpVERSION.TIMP017D20Microphone_ExpVERSION_VERSION_APP_RX_MASTER = String.Empty;
             _TIMP017D20Microphone_ExpVERSION.TIMP017D20Microphone_ExpVERSION_VERSION_APP_RX_SLAVE = String.Empty;
             _TIMP017D20Microphone_ExpVERSION.RmrLabel = String.Empty;
             _TIMP017D20Microphone_ExpVERSION.RmrType = String.Empty;
             
         SetDefaultValues();
      }
      
      /// <summary>
      /// The default constructor runs first, so every field is initialized before SetValues copies
      /// the source through the validating setters. A null source makes SetValues throw
      /// NullReferenceException.
      /// </summary>
      public CTIMP017D20Microphone_ExpVERSION(CTIMP017D20Microphone_ExpVERSION timp017d20microphone_expversion)
         :this()
      {
         SetValues(timp017d20microphone_expversion);
      }
      
      ~CTIMP017D20Microphone_ExpVERSION()
      {
      }
      #region Property Accessors
      /// <summary>
      /// 
      /// maxlength definition for tag size setting 
      /// </summary>
      public  string TIMP017D20Microphone_ExpVERSION_VERSION_MDO
      {
         get
         {
            return _TIMP017D20Microphone_ExpVERSION.TIMP017D20Microphone_ExpVERSION_VERSION_MDO;
         }
         // A value is stored only if it differs from the current one and is a non-null string of
         // at most 129 characters. Otherwise the old value stays; for example, a 130-character
         // string leaves the field as it was. PropertyChanged is raised in every case while
         // notifications are on, even when nothing was stored.
         set
         {
            if (value != _TIMP017D20Microphone_ExpVERSION.TIMP017D20Microphone_ExpVERSION_VERSION_MDO)
            {
               string value2 = value;
               if(IsValidTIMP017D20Microphone_ExpVERSION_VERSION_MDO(value2))
               {
                  _TIMP017D20Microphone_ExpVERSION.TIMP017D20Microphone_ExpVERSION_VERSION_MDO = value2;
               }
            }
            if(_SendNotification)
            {
               OnPropertyChanged("TIMP017D20Microphone_ExpVERSION_VERSION_MDO");
            }
         }
         
      }
      /// <summary>
      /// 
      /// maxlength definition for tag size setting 
      /// </summary>
      public  string TIMP017D20Microphone_ExpVERSION_VERSION_FPGA
      {
         get
         {
            return _TIMP017D20Microphone_ExpVERSION.TIMP017D20Microphone_ExpVERSION_VERSION_FPGA;
         }
         // Same rule as the MDO setter: the value is stored only if it differs and is non-null
         // with at most 129 characters, and the event is raised either way.
         set
         {
            if (value != _TIMP017D20Microphone_ExpVERSION.TIMP017D20Microphone_ExpVERSION_VERSION_FPGA)
            {
               string value2 = value;
               if(IsValidTIMP017D20Microphone_ExpVERSION_VERSION_FPGA(value2))
               {
                  _TIMP017D20Microphone_ExpVERSION.TIMP017D20Microphone_ExpVERSION_VERSION_FPGA = value2;
               }
            }
            if(_SendNotification)
            {
               OnPropertyChanged("TIMP017D20Microphone_ExpVERSION_VERSION_FPGA");
            }
         }
         
      }
      /// <summary>
      /// 
      /// maxlength definition for tag size setting 
      /// </summary>
      public  string TIMP017D20Microphone_ExpVERSION_VERSION_APP_RX_MASTER
      {
         get
         {
            return _TIMP017D20Microphone_ExpVERSION.TIMP017D20Microphone_ExpVERSION_VERSION_APP_RX_MASTER;
         }
         // Same rule as the MDO setter, with the same 129-character limit and an event whether or
         // not the value was stored.
         set
         {
            if (value != _TIMP017D20Microphone_ExpVERSION.TIMP017D20Microphone_ExpVERSION_VERSION_APP_RX_MASTER)
            {
               string value2 = value;
               if(IsValidTIMP017D20Microphone_ExpVERSION_VERSION_APP_RX_MASTER(value2))
               {
                  _TIMP017D20Microphone_ExpVERSION.TIMP017D20Microphone_ExpVERSION_VERSION_APP_RX_MASTER = value2;
               }
            }
            if(_SendNotification)
            {
               OnPropertyChanged("TIMP017D20Microphone_ExpVERSION_VERSION_APP_RX_MASTER");
            }
         }
         
      }
      /// <summary>
      /// 
      /// maxlength definition for tag size setting 
      /// </summary>
      public  string TIMP017D20Microphone_ExpVERSION_VERSION_APP_RX_SLAVE
      {
         get
         {
            return _TIMP017D20Microphone_ExpVERSION.TIMP017D20Microphone_ExpVERSION_VERSION_APP_RX_SLAVE;
         }
         // Same rule as the MDO setter, with the same 129-character limit and an event whether or
         // not the value was stored.
         set
         {
            if (value != _TIMP017D20Microphone_ExpVERSION.TIMP017D20Microphone_ExpVERSION_VERSION_APP_RX_SLAVE)
            {
               string value2 = value;
               if(IsValidTIMP017D20Microphone_ExpVERSION_VERSION_APP_RX_SLAVE(value2))
               {
                  _TIMP017D20Microphone_ExpVERSION.TIMP017D20Microphone_ExpVERSION_VERSION_APP_RX_SLAVE = value2;
               }
            }
            if(_SendNotification)
            {
               OnPropertyChanged("TIMP017D20Microphone_ExpVERSION_VERSION_APP_RX_SLAVE");
            }
         }
         
      }
      /// <summary>
      /// <para>
      /// maximum value of tag : 4294967040
      /// </para>
      /// <para>
      /// minimum value of tag : 0
      /// </para>
      /// </summary>
      public  uint ID
      {
         get
         {
            return _TIMP017D20Microphone_ExpVERSION.ID;
         }
         set
         {
            if (value != _TIMP017D20Microphone_ExpVERSION.ID)
            {
               uint value2 = value;
                  // Values above 4294967040 are clamped rather than rejected; for example,
                  // 4294967295 is stored as 4294967040. The result is then checked by IsValidID
                  // before it is stored.
                  if(value2 > 4294967040) 
                  {
                      value2 =  4294967040;
                  }
                  if(value2 < 0)
                  {
                      value2 = 0;
                  }              
               if(IsValidID(value2))
               {
                  _TIMP017D20Microphone_ExpVERSION.ID = value2;
               }
            }
            if(_SendNotification)
            {
               OnPropertyChanged("ID");
            }
         }
         
      }
      /// <summary>
      /// 
      /// maxlength definition for tag size setting 
      /// </summary>
      public  string RmrLabel
      {
         get
         {
            return _TIMP017D20Microphone_ExpVERSION.RmrLabel;
         }
         // The label may be up to 255 characters, longer than the version strings. A null or
         // longer value is ignored and the event still fires.
         set
         {
            if (value != _TIMP017D20Microphone_ExpVERSION.RmrLabel)
            {
               string value2 = value;
               if(IsValidRmrLabel(value2))
               {
                  _TIMP017D20Microphone_ExpVERSION.RmrLabel = value2;
               }
            }
            if(_SendNotification)
            {
               OnPropertyChanged("RmrLabel");
            }
         }
         
      }
      /// <summary>
      /// 
      /// maxlength definition for tag size setting 
      /// </summary>
      public  string RmrType
      {
         get
         {
            return _TIMP017D20Microphone_ExpVERSION.RmrType;
         }
         // Same rule as RmrLabel: the value must be non-null with at most 255 characters, and the
         // event is raised whether or not it was stored.
         set
         {
            if (value != _TIMP017D20Microphone_ExpVERSION.RmrType)
            {
               string value2 = value;
               if(IsValidRmrType(value2))
               {
                  _TIMP017D20Microphone_ExpVERSION.RmrType = value2;
               }
            }
            if(_SendNotification)
            {
               OnPropertyChanged("RmrType");
            }
         }
         
      }
      #endregion
      

      #region Class Accessors
      /// <summary>
      /// Parameter numbers 1 to 4 for the four version strings are the same values as the parameter
      /// cases under sub-block 3 in GetEPAMacroString.
      /// </summary>
      public static uint TIMP017D20Microphone_ExpVERSION_VERSION_MDO_ParameterNumber
      {
         get
         {
            return 1;
         }
      }
      
      /// <summary>
      /// 129 is the fixed slot width each version string takes in the command payload. It is also
      /// the longest length the version setters accept, so a stored string always fits its slot.
      /// </summary>
      public static uint TIMP017D20Microphone_ExpVERSION_VERSION_MDO_MaxParameterSize
      {
         get
         {
            return 129;
         }
      }

      public static uint TIMP017D20Microphone_ExpVERSION_VERSION_MDO_PropertyID
      {
         get
         {
            return 2389;
         }
      }
      public static uint TIMP017D20Microphone_ExpVERSION_VERSION_FPGA_ParameterNumber
      {
         get
         {
            return 2;
         }
      }
      
      public static uint TIMP017D20Microphone_ExpVERSION_VERSION_FPGA_MaxParameterSize
      {
         get
         {
            return 129;
         }
      }

      public static uint TIMP017D20Microphone_ExpVERSION_VERSION_FPGA_PropertyID
      {
         get
         {
            return 2390;
         }
      }
      public static uint TIMP017D20Microphone_ExpVERSION_VERSION_APP_RX_MASTER_ParameterNumber
      {
         get
         {
            return 3;
         }
      }
      
      public static uint TIMP017D20Microphone_ExpVERSION_VERSION_APP_RX_MASTER_MaxParameterSize
      {
         get
         {
            return 129;
         }
      }

      public static uint TIMP017D20Microphone_ExpVERSION_VERSION_APP_RX_MASTER_PropertyID
      {
         get
         {
            return 2391;
         }
      }
      public static uint TIMP017D20Microphone_ExpVERSION_VERSION_APP_RX_SLAVE_ParameterNumber
      {
         get
         {
            return 4;
         }
      }
      
      public static uint TIMP017D20Microphone_ExpVERSION_VERSION_APP_RX_SLAVE_MaxParameterSize
      {
         get
         {
            return 129;
         }
      }

      public static uint TIMP017D20Microphone_ExpVERSION_VERSION_APP_RX_SLAVE_PropertyID
      {
         get
         {
            return 2392;
         }
      }
      /// <summary>
      /// ID, RmrLabel and RmrType have parameter number and size 0, so they take no room in the
      /// command payload. The size 0 of ID is still added in GetEPAPayloadLength.
      /// </summary>
      public static uint ID_ParameterNumber
      {
         get
         {
            return 0;
         }
      }
      
      public static uint ID_MaxParameterSize
      {
         get
         {
            return 0;
         }
      }

      /// <summary>
      /// These property IDs for ID, RmrLabel and RmrType are the same values that CTIMP017Fader
      /// returns for its fields of the same names.
      /// </summary>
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
            return 0;
         }
      }
      
      public static uint RmrLabel_MaxParameterSize
      {
         get
         {
            return 0;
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
            return 0;
         }
      }
      
      public static uint RmrType_MaxParameterSize
      {
         get
         {
            return 0;
         }
      }

      public static uint RmrType_PropertyID
      {
         get
         {
            return 65539;
         }
      }
      #endregion

      #region Methods
      /// <summary>
      /// Assigns through the setters, so each default passes validation and raises PropertyChanged
      /// for all seven properties while notifications are on. The constructor calls this virtual
      /// method.
      /// </summary>
      public virtual void SetDefaultValues()
      {

          	TIMP017D20Microphone_ExpVERSION_VERSION_MDO = "";
		TIMP017D20Microphone_ExpVERSION_VERSION_FPGA = "";
		TIMP017D20Microphone_ExpVERSION_VERSION_APP_RX_MASTER = "";
		TIMP017D20Microphone_ExpVERSION_VERSION_APP_RX_SLAVE = "";
		ID = 0;
		RmrLabel = "";
		RmrType = "";
      }
      
      /// <summary>
      /// Reads the source through its public getters and writes each value through this object's
      /// setters. This object's validation therefore applies, and one event fires per property.
      /// </summary>
      public void SetValues(CTIMP017D20Microphone_ExpVERSION timp017d20microphone_expversion)
      {

          	TIMP017D20Microphone_ExpVERSION_VERSION_MDO = timp017d20microphone_expversion.TIMP017D20Microphone_ExpVERSION_VERSION_MDO;
		TIMP017D20Microphone_ExpVERSION_VERSION_FPGA = timp017d20microphone_expversion.TIMP017D20Microphone_ExpVERSION_VERSION_FPGA;
		TIMP017D20Microphone_ExpVERSION_VERSION_APP_RX_MASTER = timp017d20microphone_expversion.TIMP017D20Microphone_ExpVERSION_VERSION_APP_RX_MASTER;
		TIMP017D20Microphone_ExpVERSION_VERSION_APP_RX_SLAVE = timp017d20microphone_expversion.TIMP017D20Microphone_ExpVERSION_VERSION_APP_RX_SLAVE;
		ID = timp017d20microphone_expversion.ID;
		RmrLabel = timp017d20microphone_expversion.RmrLabel;
		RmrType = timp017d20microphone_expversion.RmrType;
      }
      
      /// <summary>
      /// Two objects are equal when all seven stored values match. Strings are compared by content
      /// with ==, and any other type, or null, gives false.
      /// </summary>
      public override bool Equals(object other)
      {
         if(!(other is CTIMP017D20Microphone_ExpVERSION))
         {
            return false;
         }
         
         return (_TIMP017D20Microphone_ExpVERSION.TIMP017D20Microphone_ExpVERSION_VERSION_MDO == ((CTIMP017D20Microphone_ExpVERSION)other)._TIMP017D20Microphone_ExpVERSION.TIMP017D20Microphone_ExpVERSION_VERSION_MDO)
		 &&
		 (_TIMP017D20Microphone_ExpVERSION.TIMP017D20Microphone_ExpVERSION_VERSION_FPGA == ((CTIMP017D20Microphone_ExpVERSION)other)._TIMP017D20Microphone_ExpVERSION.TIMP017D20Microphone_ExpVERSION_VERSION_FPGA)
		 &&
		 (_TIMP017D20Microphone_ExpVERSION.TIMP017D20Microphone_ExpVERSION_VERSION_APP_RX_MASTER == ((CTIMP017D20Microphone_ExpVERSION)other)._TIMP017D20Microphone_ExpVERSION.TIMP017D20Microphone_ExpVERSION_VERSION_APP_RX_MASTER)
		 &&
		 (_TIMP017D20Microphone_ExpVERSION.TIMP017D20Microphone_ExpVERSION_VERSION_APP_RX_SLAVE == ((CTIMP017D20Microphone_ExpVERSION)other)._TIMP017D20Microphone_ExpVERSION.TIMP017D20Microphone_ExpVERSION_VERSION_APP_RX_SLAVE)
		 &&
		 (_TIMP017D20Microphone_ExpVERSION.ID == ((CTIMP017D20Microphone_ExpVERSION)other)._TIMP017D20Microphone_ExpVERSION.ID)
		 &&
		 (_TIMP017D20Microphone_ExpVERSION.RmrLabel == ((CTIMP017D20Microphone_ExpVERSION)other)._TIMP017D20Microphone_ExpVERSION.RmrLabel)
		 &&
		 (_TIMP017D20Microphone_ExpVERSION.RmrType == ((CTIMP017D20Microphone_ExpVERSION)other)._TIMP017D20Microphone_ExpVERSION.RmrType);
      }
      
      public override int GetHashCode()   
      {
         return base.GetHashCode();
      }
      
      public virtual bool IsValid()
      {
         
         return IsValidTIMP017D20Microphone_ExpVERSION_VERSION_MDO(_TIMP017D20Microphone_ExpVERSION.TIMP017D20Microphone_ExpVERSION_VERSION_MDO) ||
		 IsValidTIMP017D20Microphone_ExpVERSION_VERSION_FPGA(_TIMP017D20Microphone_ExpVERSION.TIMP017D20Microphone_ExpVERSION_VERSION_FPGA) ||
		 IsValidTIMP017D20Microphone_ExpVERSION_VERSION_APP_RX_MASTER(_TIMP017D20Microphone_ExpVERSION.TIMP017D20Microphone_ExpVERSION_VERSION_APP_RX_MASTER) ||
		 IsValidTIMP017D20Microphone_ExpVERSION_VERSION_APP_RX_SLAVE(_TIMP017D20Microphone_ExpVERSION.TIMP017D20Microphone_ExpVERSION_VERSION_APP_RX_SLAVE) ||
		 IsValidID(_TIMP017D20Microphone_ExpVERSION.ID) ||
		 IsValidRmrLabel(_TIMP017D20Microphone_ExpVERSION.RmrLabel) ||
		 IsValidRmrType(_TIMP017D20Microphone_ExpVERSION.RmrType);
         
      }
      
      /// <summary>
      /// Builds the prefix "3,&lt;ID&gt;,", for example "3,12," for ID 12, and hands it to the
      /// overload below. That overload is empty in this class, so configString comes back unchanged
      /// unless a derived class overrides it.
      /// </summary>
      public virtual void GetEPAConfigString(ref string configString)
      {                   
         string configBeginning = string.Format("{0},{1},",
                                   3,
                                   ID);
         
         GetEPAConfigString(configBeginning, ref configString);
      }
      
      /// <summary>
      /// Virtual hook that receives the sub-block prefix; it does nothing in this class.
      /// </summary>
      public virtual void GetEPAConfigString(string configBeginning, ref string configString)
      {
      
      }

      /// <summary>
      /// Overwrites configString instead of appending to it, and the result has no trailing comma;
      /// for example, ID 12 gives "3,12".
      /// </summary>
      public virtual void GetEPAGroupConfigString(ref string configString)
      {                   
         configString = string.Format("{0},{1}",
                                   3,
                                   ID);
      }
      
      public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
      {
         // Cleared first, so the caller gets an empty string for any sub-block or parameter that
         // is not handled.
         macrostring = string.Empty;
         
         // Has the form "prefix,subBlock,parameter,", for example "P,3,2," for prefix "P",
         // sub-block 3 and parameter 2.
         string macroPrefix = string.Format("{0},{1},{2},",
                                          prefix, 
                                          subBlockNumber,
                                          parameterNumber);
         
         switch( subBlockNumber )
         {
         
            case(3):
               switch( parameterNumber )
               {
                  case (1):
                  break;
                  
                  case (2):
                  break;
                  
                  case (3):
                  break;
                  
                  case (4):
                  break;
                                
               }
            break;
         }
      }
      /// <summary>
      /// Adds up the fixed sizes of the payload fields: 4 × 129 for the version strings plus 0 for
      /// ID gives 516, returned as the decimal string "516". RmrLabel and RmrType are not counted.
      /// </summary>
      public virtual void GetEPAPayloadLength(ref string payloadLength)
      {
         uint parameterSize = 0;
         
         parameterSize += EPATimpProtocol_V8.CTIMP017D20Microphone_ExpVERSION.TIMP017D20Microphone_ExpVERSION_VERSION_MDO_MaxParameterSize;
parameterSize += EPATimpProtocol_V8.CTIMP017D20Microphone_ExpVERSION.TIMP017D20Microphone_ExpVERSION_VERSION_FPGA_MaxParameterSize;
parameterSize += EPATimpProtocol_V8.CTIMP017D20Microphone_ExpVERSION.TIMP017D20Microphone_ExpVERSION_VERSION_APP_RX_MASTER_MaxParameterSize;
parameterSize += EPATimpProtocol_V8.CTIMP017D20Microphone_ExpVERSION.TIMP017D20Microphone_ExpVERSION_VERSION_APP_RX_SLAVE_MaxParameterSize;
parameterSize += EPATimpProtocol_V8.CTIMP017D20Microphone_ExpVERSION.ID_MaxParameterSize;
         payloadLength = string.Format("{0}", parameterSize);
      }
      
      /// <summary>
      /// Appends to the existing payload, padding each string with NUL characters to 129
      /// characters, so the appended part is always 516 characters long.
      /// </summary>
      public virtual void GetEPACommandPayload(ref string payload)
      {
         // The setters cap each string at 129 characters, so PadRight always yields exactly 129
         // characters here. This keeps the offsets used by SetEPACommandPayload in line.
         payload += TIMP017D20Microphone_ExpVERSION_VERSION_MDO.PadRight((int)TIMP017D20Microphone_ExpVERSION_VERSION_MDO_MaxParameterSize, '\0');
         payload += TIMP017D20Microphone_ExpVERSION_VERSION_FPGA.PadRight((int)TIMP017D20Microphone_ExpVERSION_VERSION_FPGA_MaxParameterSize, '\0');
         payload += TIMP017D20Microphone_ExpVERSION_VERSION_APP_RX_MASTER.PadRight((int)TIMP017D20Microphone_ExpVERSION_VERSION_APP_RX_MASTER_MaxParameterSize, '\0');
         payload += TIMP017D20Microphone_ExpVERSION_VERSION_APP_RX_SLAVE.PadRight((int)TIMP017D20Microphone_ExpVERSION_VERSION_APP_RX_SLAVE_MaxParameterSize, '\0');
      }
      
      /// <summary>
      /// Reads from the start of payload, not from an offset, so the caller must pass text that
      /// begins with this block's 516 characters. Substring throws ArgumentOutOfRangeException if
      /// fewer are present.
      /// </summary>
      public virtual void SetEPACommandPayload(string payload)
      {
         int payloadIndex = 0;
         
         // Trim('\0') strips the padding from both ends, so a value that has its own leading or
         // trailing NULs does not come back the same. The result goes through the setter, so an
         // unchanged value only raises the event.
         TIMP017D20Microphone_ExpVERSION_VERSION_MDO = payload.Substring(payloadIndex, (int)TIMP017D20Microphone_ExpVERSION_VERSION_MDO_MaxParameterSize).Trim('\0');
         // The read position advances to 129, 258 and then 387 for the next three fields.
         payloadIndex += (int)TIMP017D20Microphone_ExpVERSION_VERSION_MDO_MaxParameterSize;
		 
		 
		 TIMP017D20Microphone_ExpVERSION_VERSION_FPGA = payload.Substring(payloadIndex, (int)TIMP017D20Microphone_ExpVERSION_VERSION_FPGA_MaxParameterSize).Trim('\0');
         payloadIndex += (int)TIMP017D20Microphone_ExpVERSION_VERSION_FPGA_MaxParameterSize;
		 
		 
		 TIMP017D20Microphone_ExpVERSION_VERSION_APP_RX_MASTER = payload.Substring(payloadIndex, (int)TIMP017D20Microphone_ExpVERSION_VERSION_APP_RX_MASTER_MaxParameterSize).Trim('\0');
         payloadIndex += (int)TIMP017D20Microphone_ExpVERSION_VERSION_APP_RX_MASTER_MaxParameterSize;
		 
		 
		 TIMP017D20Microphone_ExpVERSION_VERSION_APP_RX_SLAVE = payload.Substring(payloadIndex, (int)TIMP017D20Microphone_ExpVERSION_VERSION_APP_RX_SLAVE_MaxParameterSize).Trim('\0');
         payloadIndex += (int)TIMP017D20Microphone_ExpVERSION_VERSION_APP_RX_SLAVE_MaxParameterSize;
		 

      }
       
      //Functions
      public virtual void SetSendNotification(bool send = true)
      {
         // Only the flag changes: handlers already attached stay attached, and switching raises no
         // event.
         _SendNotification = send;
      }
      
      #endregion

      #region Class Helper Functions
      /// <summary>
      /// Accepts any non-null string of up to 129 characters, the same bound as the payload slot
      /// width.
      /// </summary>
      protected bool IsValidTIMP017D20Microphone_ExpVERSION_VERSION_MDO(string timp017d20microphone_expversion_version_mdo)
      {
         bool valid = true;
         
         if(timp017d20microphone_expversion_version_mdo == null || timp017d20microphone_expversion_version_mdo.Length < 0 || timp017d20microphone_expversion_version_mdo.Length > 129)
         {
             valid = false;
             
         }
         return valid;
      }
      protected bool IsValidTIMP017D20Microphone_ExpVERSION_VERSION_FPGA(string timp017d20microphone_expversion_version_fpga)
      {
         bool valid = true;
         
         if(timp017d20microphone_expversion_version_fpga == null || timp017d20microphone_expversion_version_fpga.Length < 0 || timp017d20microphone_expversion_version_fpga.Length > 129)
         {
             valid = false;
             
         }
         return valid;
      }
      protected bool IsValidTIMP017D20Microphone_ExpVERSION_VERSION_APP_RX_MASTER(string timp017d20microphone_expversion_version_app_rx_master)
      {
         bool valid = true;
         
         if(timp017d20microphone_expversion_version_app_rx_master == null || timp017d20microphone_expversion_version_app_rx_master.Length < 0 || timp017d20microphone_expversion_version_app_rx_master.Length > 129)
         {
             valid = false;
             
         }
         return valid;
      }
      protected bool IsValidTIMP017D20Microphone_ExpVERSION_VERSION_APP_RX_SLAVE(string timp017d20microphone_expversion_version_app_rx_slave)
      {
         bool valid = true;
         
         if(timp017d20microphone_expversion_version_app_rx_slave == null || timp017d20microphone_expversion_version_app_rx_slave.Length < 0 || timp017d20microphone_expversion_version_app_rx_slave.Length > 129)
         {
             valid = false;
             
         }
         return valid;
      }
      protected bool IsValidID(uint id)
      {
         bool valid = true;
         
         if(id < 0 || id > 4294967040)
         {
            valid = false;
         }
         else if((id % 1 != 0) && id != 4294967040)
         {
            valid = false;
         }
         return valid;
      }
      /// <summary>
      /// Labels and types accept any non-null string of up to 255 characters.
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
      #endregion
    
      #region Notifications
      public virtual event PropertyChangedEventHandler PropertyChanged;
      /// <summary>
      /// Raises the event only when a handler is attached and notifications are on. The setters
      /// test the flag as well, so turning it off stops events at both points.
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
