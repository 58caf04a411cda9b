/*
 * Holds an ID, a label and a type behind validating, notifying properties, plus one child
 * CTIMP017FaderLEVEL object that it owns and keeps in step. Setting defaults, copying, equality,
 * config strings, macro strings for sub-block 1 and the notification switch all reach into the
 * child after the own fields are handled. Config and group strings begin with sub-block number 10
 * and the ID, and the config prefix is passed unchanged to the child. The object itself writes
 * nothing to the command payload.
 */
namespace EPATimpProtocol_V8
{
/// <summary>
/// A class to contain the device "level".
/// </summary>
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml;
using System.Xml.Linq;
using System.Xml.Serialization;
using System.Runtime.InteropServices;
   public class CTIMP017Fader : INotifyPropertyChanged
   {
      #region Properties
      /// <summary>
      /// Backing store for the own fields; its strings are null until the constructor fills them.
      /// </summary>
      [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto, Pack=1)]
      struct STIMP017Fader
      {
         public uint ID; // 0:4294967040

         public string RmrLabel; // 0
         public string RmrType; // 0
         
      };
      private STIMP017Fader _TIMP017Fader;
      /// <summary>
      /// Created at field initialization, so a child already exists when the constructor's
      /// SetDefaultValues calls into it.
      /// </summary>
      private CTIMP017FaderLEVEL _TIMP017FaderLEVEL = new CTIMP017FaderLEVEL();
      
      protected List<System.Xml.Linq.XElement> _UnknownNodes = new List<System.Xml.Linq.XElement>();
      protected List<System.Xml.Linq.XAttribute> _UnknownAttributes = new List<System.Xml.Linq.XAttribute>();
      
      protected bool _SendNotification = true;

      #endregion
      
      /// <summary>
      /// Empties the strings directly, then SetDefaultValues sets the own defaults and resets the
      /// child, giving it ID 1.
      /// </summary>
      public CTIMP017Fader()
      {
             
             _TIMP017Fader.RmrLabel = String.Empty;
             _TIMP017Fader.RmrType = String.Empty;
             
         SetDefaultValues();
      }
      
      /// <summary>
      /// Defaults are applied first. SetValues then copies the own fields and replaces the child
      /// with one built from the source's child.
      /// </summary>
      public CTIMP017Fader(CTIMP017Fader timp017fader)
         :this()
      {
         SetValues(timp017fader);
      }
      
      ~CTIMP017Fader()
      {
      }
      #region Property Accessors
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
            return _TIMP017Fader.ID;
         }
         set
         {
            if (value != _TIMP017Fader.ID)
            {
               uint value2 = value;
                  // Values above 4294967040 are clamped, not rejected; for example, 4294967295 is
                  // stored as 4294967040. The event is raised even when the value is unchanged.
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
                  _TIMP017Fader.ID = value2;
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
            return _TIMP017Fader.RmrLabel;
         }
         // A null label or one over 255 characters is ignored and the previous label kept; the
         // event still fires while notifications are on.
         set
         {
            if (value != _TIMP017Fader.RmrLabel)
            {
               string value2 = value;
               if(IsValidRmrLabel(value2))
               {
                  _TIMP017Fader.RmrLabel = value2;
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
            return _TIMP017Fader.RmrType;
         }
         set
         {
            if (value != _TIMP017Fader.RmrType)
            {
               string value2 = value;
               if(IsValidRmrType(value2))
               {
                  _TIMP017Fader.RmrType = value2;
               }
            }
            if(_SendNotification)
            {
               OnPropertyChanged("RmrType");
            }
         }
         
      }
      #endregion
      
      #region Class Instances
      public CTIMP017FaderLEVEL TIMP017FaderLEVEL
      {
         get
         {
            return _TIMP017FaderLEVEL;
         }
         // Plain assignment with no validation and no PropertyChanged. The current notification
         // setting is not passed on to the new child.
         set
         {
            _TIMP017FaderLEVEL = value;
         }
      }
      #endregion
      

      #region Class Accessors
      /// <summary>
      /// All three own fields have parameter number and size 0, so GetEPAPayloadLength yields "0".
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
      /// Order matters: the child's ID is set after its own SetDefaultValues, so that reset cannot
      /// undo it. The value 1 is also the sub-block number that GetEPAMacroString forwards to the
      /// child.
      /// </summary>
      public virtual void SetDefaultValues()
      {
      ID = 0;
		RmrLabel = "";
		RmrType = "";
         
         TIMP017FaderLEVEL.SetDefaultValues();
         TIMP017FaderLEVEL.ID = 1;
      }
      
      /// <summary>
      /// The child is replaced by a new object built from the source's child, so the two faders do
      /// not end up sharing one child instance.
      /// </summary>
      public void SetValues(CTIMP017Fader timp017fader)
      {
         ID = timp017fader.ID;
		RmrLabel = timp017fader.RmrLabel;
		RmrType = timp017fader.RmrType;
         TIMP017FaderLEVEL = new CTIMP017FaderLEVEL(timp017fader.TIMP017FaderLEVEL);
      }
      
      /// <summary>
      /// Equality also requires the two children to be equal by their own Equals. Any other type,
      /// or null, gives false.
      /// </summary>
      public override bool Equals(object other)
      {
         if(!(other is CTIMP017Fader))
         {
            return false;
         }
         
         return (_TIMP017Fader.ID == ((CTIMP017Fader)other)._TIMP017Fader.ID)
		 &&
		 (_TIMP017Fader.RmrLabel == ((CTIMP017Fader)other)._TIMP017Fader.RmrLabel)
		 &&
		 (_TIMP017Fader.RmrType == ((CTIMP017Fader)other)._TIMP017Fader.RmrType) &&
		 (_TIMP017FaderLEVEL.Equals(((CTIMP017Fader)other)._TIMP017FaderLEVEL));
      }
      
      /// <summary>
      /// Combines ID, label and type with factor 31, and unchecked lets the products wrap instead
      /// of throwing. The child is left out, which still gives equal objects equal hashes, since
      /// Equals compares these three fields too. For example, ID 2 starts the hash at 2, and the
      /// next step is 2 × 31 plus the label's hash.
      /// </summary>
      public override int GetHashCode()   
      {
         unchecked
         {
            int hash = _TIMP017Fader.ID.GetHashCode();
            hash = hash * 31 + _TIMP017Fader.RmrLabel.GetHashCode();
            hash = hash * 31 + _TIMP017Fader.RmrType.GetHashCode();
            return hash;
         }
      }
      
      public virtual bool IsValid()
      {
         
         return IsValidID(_TIMP017Fader.ID) ||
		 IsValidRmrLabel(_TIMP017Fader.RmrLabel) ||
		 IsValidRmrType(_TIMP017Fader.RmrType);
         
      }
      
      /// <summary>
      /// The prefix "10,&lt;ID&gt;,", for example "10,4,", goes first to this class's empty
      /// overload and then, unchanged, to the child. The child's entries therefore carry the
      /// fader's sub-block and ID.
      /// </summary>
      public virtual void GetEPAConfigString(ref string configString)
      {                   
         string configBeginning = string.Format("{0},{1},",
                                   10,
                                   ID);
         
         GetEPAConfigString(configBeginning, ref configString);
         TIMP017FaderLEVEL.GetEPAConfigString(configBeginning, ref configString);
      }
      
      public virtual void GetEPAConfigString(string configBeginning, ref string configString)
      {
      
      }

      /// <summary>
      /// Overwrites configString and adds nothing from the child; for example, ID 4 gives "10,4".
      /// </summary>
      public virtual void GetEPAGroupConfigString(ref string configString)
      {                   
         configString = string.Format("{0},{1}",
                                   10,
                                   ID);
      }
      
      public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
      {
         macrostring = string.Empty;
         
         string macroPrefix = string.Format("{0},{1},{2},",
                                          prefix, 
                                          subBlockNumber,
                                          parameterNumber);
         
         // Sub-block 10 is this object and produces nothing. Sub-block 1 goes to the child with
         // the prefix "prefix,1,parameter,", for example "M,1,2,", and macrostring is passed by
         // ref so the child's result reaches the caller.
         switch( subBlockNumber )
         {
         
            case(10):
               switch( parameterNumber )
               {
               }
            break;
            case(1):
               TIMP017FaderLEVEL.GetEPAMacroString(macroPrefix, subBlockNumber, parameterNumber, ref macrostring);
            break;
         }
      }
      /// <summary>
      /// Only the size 0 of ID is counted and the child's size is not added, so the result is "0".
      /// </summary>
      public virtual void GetEPAPayloadLength(ref string payloadLength)
      {
         uint parameterSize = 0;
         
         parameterSize += EPATimpProtocol_V8.CTIMP017Fader.ID_MaxParameterSize;
         payloadLength = string.Format("{0}", parameterSize);
      }
      
      /// <summary>
      /// Empty: the fader appends nothing to the payload, and its matching setter reads nothing
      /// back.
      /// </summary>
      public virtual void GetEPACommandPayload(ref string payload)
      {
      }
      
      public virtual void SetEPACommandPayload(string payload)
      {
      }
       
      //Functions
      public virtual void SetSendNotification(bool send = true)
      {
         _SendNotification = send;
         // The flag is passed on to the child, so the fader and its child are switched together.
         _TIMP017FaderLEVEL.SetSendNotification(send);
      }
      
      #endregion

      #region Class Helper Functions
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
    

      #region Disable Notifications
      /// <summary>
      /// Compares the owned child with another one by the child's Equals, without looking at the
      /// fader's own fields.
      /// </summary>
      public bool TIMP017FaderLEVELEquals(CTIMP017FaderLEVEL other)
      {
         return _TIMP017FaderLEVEL.Equals(other);
      }

      #endregion 
      #region Notifications
      public virtual event PropertyChangedEventHandler PropertyChanged;
      protected virtual void OnPropertyChanged(string name)
      {
         // An event needs both an attached handler and the flag turned on; the setters test the
         // flag as well.
         if (PropertyChanged != null && _SendNotification)
         {
            PropertyChanged(this, new PropertyChangedEventArgs(name));
 
         }
      }
      #endregion
   }
}
