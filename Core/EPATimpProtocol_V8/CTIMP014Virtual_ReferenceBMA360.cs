#pragma warning disable CS8600
#pragma warning disable CS8618
using System;
using System.Xml.Linq; // For XElement Namespace
using System.Collections.Generic; // For List<XElement> Namespace
using System.Linq; // For Where, Select Namespace
using System.ComponentModel; // For INotifyPropertyChanged Namespace
using System.Runtime.InteropServices; // For LayoutKind, StructLayout, CharSet Namespace
using System.Text.RegularExpressions; // For Regex Namespace
using PelreTix;

namespace EPATimpProtocol_V8
{
  /// <summary>
  /// CTIMP014Virtual_ReferenceBMA360 : IPID 14 Virtual Reference Level Setfor BMA360.
  /// </summary>
  public class CTIMP014Virtual_ReferenceBMA360 : INotifyPropertyChanged
  {

    /// <summary>
    /// Builds an object with every field at its default: channels and speaker 0, ID 0, and both
    /// strings empty.
    /// </summary>
    public CTIMP014Virtual_ReferenceBMA360()
    {
      // The struct's string fields start out null. Setting them to empty first means the getters
      // never return null, even before the defaults are applied.
      _TIMP014Virtual_ReferenceBMA360.RmrLabel = String.Empty;
      _TIMP014Virtual_ReferenceBMA360.RmrType = String.Empty;
      
      // Goes through the property setters, so each default is limited and validated like any other
      // assigned value, and a change notice is raised for each property.
      SetDefaultValues();
    }
    
    /// <summary>
    /// Copy constructor. this() applies the defaults first, then every value is copied over them. A
    /// null argument throws when SetValues reads from it.
    /// </summary>
    public CTIMP014Virtual_ReferenceBMA360(CTIMP014Virtual_ReferenceBMA360 timp014virtual_referencebma360):this()
    {
      SetValues(timp014virtual_referencebma360);
    }

    // Destructor
    ~CTIMP014Virtual_ReferenceBMA360()
    {
    }
    
    
    /// <summary>
    /// virtual reference for BMA360. Send a 999 to set the reference to the level set by TIMP-13 Virtual Reference Level
    /// </summary>
    /// Property TIMP014Virtual_ReferenceBMA360_BMA360_INPUT_CHANNEL
    /// PropertyID : 	 1739. 
    /// Field 1 : 
    /// Access: Read/Write, Type: NUMERIC, Format: RAW, Min: 0, Max: 999, Length: 3, Default: 0
    /// (empty string) : For reference level.
    /// 999 : For reference level.
    /// Display Units: dB, Logarithmic, Mult: 1, Add: 0 ; 
    /// Field 2 : 
    /// Access: Read/Write, Type: NUMERIC, Format: RAW, Min: 0, Max: 999, Length: 3, Default: 0
    /// (empty string) : For reference level.
    /// 999 : For reference level.
    /// Display Units: dB, Logarithmic, Mult: 1, Add: 0 ; 
    /// Field 3 : 
    /// Access: Read/Write, Type: NUMERIC, Format: RAW, Min: 0, Max: 9999, Length: 4, Default: 0
    /// (empty string) : For reference level.
    /// 9999 : For reference level.
    /// Display Units: No Units, Logarithmic, Mult: 1, Add: 0 ;
    /// </summary>
    public ushort TIMP014Virtual_ReferenceBMA360_BMA360_INPUT_CHANNEL
    {
      get
      {
        return _TIMP014Virtual_ReferenceBMA360.TIMP014Virtual_ReferenceBMA360_BMA360_INPUT_CHANNEL;
      }
      // The assigned value is stored only when it differs from the current one and passes
      // validation. The change notice is raised either way, even when nothing was stored.
      set
      {
        if( value != _TIMP014Virtual_ReferenceBMA360.TIMP014Virtual_ReferenceBMA360_BMA360_INPUT_CHANNEL )
        {
          ushort newValue = value;
          // Values above the maximum are stored as the maximum rather than refused. For example,
          // 1500 is stored as 999.
          if( newValue > 999 )
          {
            newValue = 999;
          }
          if( newValue < 0 )
          {
            newValue = 0;
          }
          // A value that fails validation is dropped quietly, and the previous value stays in
          // place.
          if( IsValidTIMP014Virtual_ReferenceBMA360_BMA360_INPUT_CHANNEL( newValue ) )
          {
            _TIMP014Virtual_ReferenceBMA360.TIMP014Virtual_ReferenceBMA360_BMA360_INPUT_CHANNEL = newValue;
          }
        }

        // This check is repeated inside OnPropertyChanged, so turning notifications off silences
        // this call as well.
        if( _SendNotification )
        {
          OnPropertyChanged("TIMP014Virtual_ReferenceBMA360_BMA360_INPUT_CHANNEL");
        }
      }
    }

    /// <summary>
    /// For reference level.
    /// 999 : For reference level.
    /// </summary>
    /// Property TIMP014Virtual_ReferenceBMA360_BMA360_OUTPUT_CHANNEL
    /// PropertyID : 	 1740. 
    /// Field 1 : 
    /// Access: Read/Write, Type: NUMERIC, Format: RAW, Min: 0, Max: 999, Length: 3, Default: 0
    /// (empty string) : For reference level.
    /// 999 : For reference level.
    /// Display Units: dB, Logarithmic, Mult: 1, Add: 0 ; 
    /// Field 2 : 
    /// Access: Read/Write, Type: NUMERIC, Format: RAW, Min: 0, Max: 999, Length: 3, Default: 0
    /// (empty string) : For reference level.
    /// 999 : For reference level.
    /// Display Units: dB, Logarithmic, Mult: 1, Add: 0 ; 
    /// Field 3 : 
    /// Access: Read/Write, Type: NUMERIC, Format: RAW, Min: 0, Max: 9999, Length: 4, Default: 0
    /// (empty string) : For reference level.
    /// 9999 : For reference level.
    /// Display Units: No Units, Logarithmic, Mult: 1, Add: 0 ;
    /// </summary>
    public ushort TIMP014Virtual_ReferenceBMA360_BMA360_OUTPUT_CHANNEL
    {
      get
      {
        return _TIMP014Virtual_ReferenceBMA360.TIMP014Virtual_ReferenceBMA360_BMA360_OUTPUT_CHANNEL;
      }
      set
      {
        if( value != _TIMP014Virtual_ReferenceBMA360.TIMP014Virtual_ReferenceBMA360_BMA360_OUTPUT_CHANNEL )
        {
          ushort newValue = value;
          if( newValue > 999 )
          {
            newValue = 999;
          }
          if( newValue < 0 )
          {
            newValue = 0;
          }
          if( IsValidTIMP014Virtual_ReferenceBMA360_BMA360_OUTPUT_CHANNEL( newValue ) )
          {
            _TIMP014Virtual_ReferenceBMA360.TIMP014Virtual_ReferenceBMA360_BMA360_OUTPUT_CHANNEL = newValue;
          }
        }

        if( _SendNotification )
        {
          OnPropertyChanged("TIMP014Virtual_ReferenceBMA360_BMA360_OUTPUT_CHANNEL");
        }
      }
    }

    /// <summary>
    /// For reference level.
    /// 9999 : For reference level.
    /// </summary>
    /// Property TIMP014Virtual_ReferenceBMA360_BMA360_SPEAKER
    /// PropertyID : 	 1741. 
    /// Field 1 : 
    /// Access: Read/Write, Type: NUMERIC, Format: RAW, Min: 0, Max: 999, Length: 3, Default: 0
    /// (empty string) : For reference level.
    /// 999 : For reference level.
    /// Display Units: dB, Logarithmic, Mult: 1, Add: 0 ; 
    /// Field 2 : 
    /// Access: Read/Write, Type: NUMERIC, Format: RAW, Min: 0, Max: 999, Length: 3, Default: 0
    /// (empty string) : For reference level.
    /// 999 : For reference level.
    /// Display Units: dB, Logarithmic, Mult: 1, Add: 0 ; 
    /// Field 3 : 
    /// Access: Read/Write, Type: NUMERIC, Format: RAW, Min: 0, Max: 9999, Length: 4, Default: 0
    /// (empty string) : For reference level.
    /// 9999 : For reference level.
    /// Display Units: No Units, Logarithmic, Mult: 1, Add: 0 ;
    /// </summary>
    public ushort TIMP014Virtual_ReferenceBMA360_BMA360_SPEAKER
    {
      get
      {
        return _TIMP014Virtual_ReferenceBMA360.TIMP014Virtual_ReferenceBMA360_BMA360_SPEAKER;
      }
      set
      {
        if( value != _TIMP014Virtual_ReferenceBMA360.TIMP014Virtual_ReferenceBMA360_BMA360_SPEAKER )
        {
          ushort newValue = value;
          // The speaker field allows up to 9999, not 999. For example, 12000 is stored as 9999.
          if( newValue > 9999 )
          {
            newValue = 9999;
          }
          if( newValue < 0 )
          {
            newValue = 0;
          }
          if( IsValidTIMP014Virtual_ReferenceBMA360_BMA360_SPEAKER( newValue ) )
          {
            _TIMP014Virtual_ReferenceBMA360.TIMP014Virtual_ReferenceBMA360_BMA360_SPEAKER = newValue;
          }
        }

        if( _SendNotification )
        {
          OnPropertyChanged("TIMP014Virtual_ReferenceBMA360_BMA360_SPEAKER");
        }
      }
    }

    /// <summary>
    /// The object's ID property.
    /// </summary>
    /// Property ID
    /// PropertyID : 	 5480. 
    /// Field 1 : 
    /// Access: Read/Write, Type: NUMERIC, Format: RAW, Min: 0, Max: 4.2949671e+009, Length: 10, Default: 0
    /// (empty string) : The object's ID property.
    /// 4.2949671e+009 : The object's ID property.
    /// Display Units: No Units, Linear, Mult: 1, Add: 0 ;
    /// </summary>
    public uint ID
    {
      get
      {
        return _TIMP014Virtual_ReferenceBMA360.ID;
      }
      set
      {
        if( value != _TIMP014Virtual_ReferenceBMA360.ID )
        {
          uint newValue = value;
          // IDs above this bound are stored as the bound.
          if( newValue > 4294967040 )
          {
            newValue = 4294967040;
          }
          if( newValue < 0 )
          {
            newValue = 0;
          }
          if( IsValidID( newValue ) )
          {
            _TIMP014Virtual_ReferenceBMA360.ID = newValue;
          }
        }

        if( _SendNotification )
        {
          OnPropertyChanged("ID");
        }
      }
    }

    /// <summary>
    /// EPA Configuration Tool RmrLabel
    /// </summary>
    /// Property RmrLabel
    /// PropertyID : 	 65538. 
    /// Field 1 : 
    /// Access: Read/Write, Type: CHARACTER, Format: STRING, Min: 0, Max: 255, Length: 0, Default: 
    /// (empty string) : EPA Configuration Tool RmrLabel
    /// &$quot; &$quot; : EPA Configuration Tool RmrLabel;
    /// </summary>
    public String RmrLabel
    {
      get
      {
        return _TIMP014Virtual_ReferenceBMA360.RmrLabel;
      }
      set
      {
        // Strings are compared by value, so assigning the same text again does not store it, but a
        // notice is still raised.
        if( value != _TIMP014Virtual_ReferenceBMA360.RmrLabel )
        {
          String newValue = value;

          // A null string, or one longer than 255 characters, is dropped quietly and the old text
          // stays. The length is not trimmed to fit.
          if( IsValidRmrLabel( newValue ) )
          {
            _TIMP014Virtual_ReferenceBMA360.RmrLabel = newValue;
          }
        }

        if( _SendNotification )
        {
          OnPropertyChanged("RmrLabel");
        }
      }
    }

    /// <summary>
    /// EPA Configuration Tool RmrType
    /// </summary>
    /// Property RmrType
    /// PropertyID : 	 65539. 
    /// Field 1 : 
    /// Access: Read/Write, Type: CHARACTER, Format: STRING, Min: 0, Max: 255, Length: 0, Default: 
    /// (empty string) : EPA Configuration Tool RmrType
    /// &$quot; &$quot; : EPA Configuration Tool RmrType;
    /// </summary>
    public String RmrType
    {
      get
      {
        return _TIMP014Virtual_ReferenceBMA360.RmrType;
      }
      set
      {
        if( value != _TIMP014Virtual_ReferenceBMA360.RmrType )
        {
          String newValue = value;

          if( IsValidRmrType( newValue ) )
          {
            _TIMP014Virtual_ReferenceBMA360.RmrType = newValue;
          }
        }

        if( _SendNotification )
        {
          OnPropertyChanged("RmrType");
        }
      }
    }
    
    /// <summary>
    /// Parameter number of TIMP014Virtual_ReferenceBMA360_BMA360_INPUT_CHANNEL parameter.  Same as the Field-parameter number.
    /// </summary>
    public static uint TIMP014Virtual_ReferenceBMA360_BMA360_INPUT_CHANNEL_ParameterNumber
    {
      // Matches the second number written for this field in the configuration line and the case
      // handled in GetEPAMacroString. Keep all three in step.
      get
      {
        return 1;
      }
    }
    
    /// <summary>
    /// Maximum payload size of the TIMP014Virtual_ReferenceBMA360_BMA360_INPUT_CHANNEL parameter.
    /// </summary>
    public static uint TIMP014Virtual_ReferenceBMA360_BMA360_INPUT_CHANNEL_MaxParameterSize
    {
      get
      {
        // Number of characters this field takes in the command payload. GetEPAPayloadLength adds
        // these sizes together, and SetEPACommandPayload uses them to step through the payload.
        return 5;
      }
    }    
    
    /// <summary>
    /// PropertyID for the TIMP014Virtual_ReferenceBMA360_BMA360_INPUT_CHANNEL parameter.
    /// /// </summary>
    /// 
    /// Parameter TIMP014Virtual_ReferenceBMA360_BMA360_INPUT_CHANNEL
    /// PropertyID : 	 1739. 
    /// Field 1 : 
    /// Access: Read/Write, Type: NUMERIC, Format: RAW, Min: 0, Max: 999, Length: 3, Default: 0
    /// (empty string) : For reference level.
    /// 999 : For reference level.
    /// Display Units: dB, Logarithmic, Mult: 1, Add: 0 ;

    public static uint TIMP014Virtual_ReferenceBMA360_BMA360_INPUT_CHANNEL_PropertyID
    {
      get
      {
        return 1739;
      }
    }
    
    /// <summary>
    /// Parameter number of TIMP014Virtual_ReferenceBMA360_BMA360_OUTPUT_CHANNEL parameter.  Same as the Field-parameter number.
    /// </summary>
    public static uint TIMP014Virtual_ReferenceBMA360_BMA360_OUTPUT_CHANNEL_ParameterNumber
    {
      get
      {
        return 2;
      }
    }
    
    /// <summary>
    /// Maximum payload size of the TIMP014Virtual_ReferenceBMA360_BMA360_OUTPUT_CHANNEL parameter.
    /// </summary>
    public static uint TIMP014Virtual_ReferenceBMA360_BMA360_OUTPUT_CHANNEL_MaxParameterSize
    {
      get
      {
        return 5;
      }
    }    
    
    /// <summary>
    /// PropertyID for the TIMP014Virtual_ReferenceBMA360_BMA360_OUTPUT_CHANNEL parameter.
    /// /// </summary>
    /// 
    /// Parameter TIMP014Virtual_ReferenceBMA360_BMA360_OUTPUT_CHANNEL
    /// PropertyID : 	 1740. 
    /// Field 1 : 
    /// Access: Read/Write, Type: NUMERIC, Format: RAW, Min: 0, Max: 999, Length: 3, Default: 0
    /// (empty string) : For reference level.
    /// 999 : For reference level.
    /// Display Units: dB, Logarithmic, Mult: 1, Add: 0 ;

    public static uint TIMP014Virtual_ReferenceBMA360_BMA360_OUTPUT_CHANNEL_PropertyID
    {
      get
      {
        return 1740;
      }
    }
    
    /// <summary>
    /// Parameter number of TIMP014Virtual_ReferenceBMA360_BMA360_SPEAKER parameter.  Same as the Field-parameter number.
    /// </summary>
    public static uint TIMP014Virtual_ReferenceBMA360_BMA360_SPEAKER_ParameterNumber
    {
      get
      {
        return 3;
      }
    }
    
    /// <summary>
    /// Maximum payload size of the TIMP014Virtual_ReferenceBMA360_BMA360_SPEAKER parameter.
    /// </summary>
    public static uint TIMP014Virtual_ReferenceBMA360_BMA360_SPEAKER_MaxParameterSize
    {
      get
      {
        return 5;
      }
    }    
    
    /// <summary>
    /// PropertyID for the TIMP014Virtual_ReferenceBMA360_BMA360_SPEAKER parameter.
    /// /// </summary>
    /// 
    /// Parameter TIMP014Virtual_ReferenceBMA360_BMA360_SPEAKER
    /// PropertyID : 	 1741. 
    /// Field 1 : 
    /// Access: Read/Write, Type: NUMERIC, Format: RAW, Min: 0, Max: 999, Length: 3, Default: 0
    /// (empty string) : For reference level.
    /// 999 : For reference level.
    /// Display Units: dB, Logarithmic, Mult: 1, Add: 0 ;

    public static uint TIMP014Virtual_ReferenceBMA360_BMA360_SPEAKER_PropertyID
    {
      get
      {
        return 1741;
      }
    }
    
    /// <summary>
    /// Parameter number of ID parameter.  Same as the Field-parameter number.
    /// </summary>
    public static uint ID_ParameterNumber
    {
      get
      {
        return 0;
      }
    }
    
    /// <summary>
    /// Maximum payload size of the ID parameter.
    /// </summary>
    public static uint ID_MaxParameterSize
    {
      get
      {
        // 0 means the ID adds nothing to the payload length, and it is never written to or read
        // from the command payload.
        return 0;
      }
    }    
    
    /// <summary>
    /// PropertyID for the ID parameter.
    /// /// </summary>
    /// 
    /// Parameter ID
    /// PropertyID : 	 5480. 
    /// Field 1 : 
    /// Access: Read/Write, Type: NUMERIC, Format: RAW, Min: 0, Max: 4.2949671e+009, Length: 10, Default: 0
    /// (empty string) : The object's ID property.
    /// 4.2949671e+009 : The object's ID property.
    /// Display Units: No Units, Linear, Mult: 1, Add: 0 ;

    public static uint ID_PropertyID
    {
      get
      {
        return 5480;
      }
    }
    
    /// <summary>
    /// Parameter number of RmrLabel parameter.  Same as the Field-parameter number.
    /// </summary>
    public static uint RmrLabel_ParameterNumber
    {
      get
      {
        return 0;
      }
    }
    
    /// <summary>
    /// Maximum payload size of the RmrLabel parameter.
    /// </summary>
    public static uint RmrLabel_MaxParameterSize
    {
      get
      {
        return 0;
      }
    }    
    
    /// <summary>
    /// PropertyID for the RmrLabel parameter.
    /// /// </summary>
    /// 
    /// Parameter RmrLabel
    /// PropertyID : 	 65538. 
    /// Field 1 : 
    /// Access: Read/Write, Type: CHARACTER, Format: STRING, Min: 0, Max: 255, Length: 0, Default: 
    /// (empty string) : EPA Configuration Tool RmrLabel
    /// &$quot; &$quot; : EPA Configuration Tool RmrLabel;

    public static uint RmrLabel_PropertyID
    {
      get
      {
        return 65538;
      }
    }
    
    /// <summary>
    /// Parameter number of RmrType parameter.  Same as the Field-parameter number.
    /// </summary>
    public static uint RmrType_ParameterNumber
    {
      get
      {
        return 0;
      }
    }
    
    /// <summary>
    /// Maximum payload size of the RmrType parameter.
    /// </summary>
    public static uint RmrType_MaxParameterSize
    {
      get
      {
        return 0;
      }
    }    
    
    /// <summary>
    /// PropertyID for the RmrType parameter.
    /// /// </summary>
    /// 
    /// Parameter RmrType
    /// PropertyID : 	 65539. 
    /// Field 1 : 
    /// Access: Read/Write, Type: CHARACTER, Format: STRING, Min: 0, Max: 255, Length: 0, Default: 
    /// (empty string) : EPA Configuration Tool RmrType
    /// &$quot; &$quot; : EPA Configuration Tool RmrType;

    public static uint RmrType_PropertyID
    {
      get
      {
        return 65539;
      }
    } 

    /// <summary>
    ///  Set all the Field properties to their default value.
    /// </summary>
    public virtual void SetDefaultValues()
    {
      // Assigned through the setters, so a notice is raised for each property when notifications
      // are on.
      TIMP014Virtual_ReferenceBMA360_BMA360_INPUT_CHANNEL = 0;
      TIMP014Virtual_ReferenceBMA360_BMA360_OUTPUT_CHANNEL = 0;
      TIMP014Virtual_ReferenceBMA360_BMA360_SPEAKER = 0;
      ID = 0;
      RmrLabel = "";
      RmrType = "";
    }
    
    /// <summary>
    /// Set CTIMP014Virtual_ReferenceBMA360 properties with a different, existing one.
    /// </summary>
    /// <param name="timp014virtual_referencebma360">Properties to assign to this.</param>
    public void SetValues(CTIMP014Virtual_ReferenceBMA360 timp014virtual_referencebma360)
    {
      // Copies through the public setters rather than the struct, so each value is limited and
      // validated again and a notice is raised for each property.
      TIMP014Virtual_ReferenceBMA360_BMA360_INPUT_CHANNEL = timp014virtual_referencebma360.TIMP014Virtual_ReferenceBMA360_BMA360_INPUT_CHANNEL;
      TIMP014Virtual_ReferenceBMA360_BMA360_OUTPUT_CHANNEL = timp014virtual_referencebma360.TIMP014Virtual_ReferenceBMA360_BMA360_OUTPUT_CHANNEL;
      TIMP014Virtual_ReferenceBMA360_BMA360_SPEAKER = timp014virtual_referencebma360.TIMP014Virtual_ReferenceBMA360_BMA360_SPEAKER;
      ID = timp014virtual_referencebma360.ID;
      RmrLabel = timp014virtual_referencebma360.RmrLabel;
      RmrType = timp014virtual_referencebma360.RmrType;
    }
    
    /// <summary>
    /// Compares all properties of this object to another, versus the == operator, which just
    /// compares the xDataMem properties.
    /// </summary>
    /// <param name="other">Other object to compare.</param>
    /// <returns>True if all properties, including the base object are the same.</returns>
    public override bool Equals(object other)
    {
      // Anything that is not this type, including null, is never equal.
      if( !(other is CTIMP014Virtual_ReferenceBMA360) )
      {
        return false;
      }
      // Reads the other object's private struct directly. Using & means every comparison runs.
      // Strings are compared by value.
      return( 
      _TIMP014Virtual_ReferenceBMA360.TIMP014Virtual_ReferenceBMA360_BMA360_INPUT_CHANNEL ==((CTIMP014Virtual_ReferenceBMA360)other)._TIMP014Virtual_ReferenceBMA360.TIMP014Virtual_ReferenceBMA360_BMA360_INPUT_CHANNEL &
      _TIMP014Virtual_ReferenceBMA360.TIMP014Virtual_ReferenceBMA360_BMA360_OUTPUT_CHANNEL ==((CTIMP014Virtual_ReferenceBMA360)other)._TIMP014Virtual_ReferenceBMA360.TIMP014Virtual_ReferenceBMA360_BMA360_OUTPUT_CHANNEL &
      _TIMP014Virtual_ReferenceBMA360.TIMP014Virtual_ReferenceBMA360_BMA360_SPEAKER ==((CTIMP014Virtual_ReferenceBMA360)other)._TIMP014Virtual_ReferenceBMA360.TIMP014Virtual_ReferenceBMA360_BMA360_SPEAKER &
      _TIMP014Virtual_ReferenceBMA360.ID == ((CTIMP014Virtual_ReferenceBMA360)other)._TIMP014Virtual_ReferenceBMA360.ID &
      _TIMP014Virtual_ReferenceBMA360.RmrLabel == ((CTIMP014Virtual_ReferenceBMA360)other)._TIMP014Virtual_ReferenceBMA360.RmrLabel &
      _TIMP014Virtual_ReferenceBMA360.RmrType == ((CTIMP014Virtual_ReferenceBMA360)other)._TIMP014Virtual_ReferenceBMA360.RmrType
      );
    }

    /// <summary>
    /// Generates a hash code for an object.
    /// </summary>
    /// <returns>A code based on the parametres' hash codes.</returns>
    public override int GetHashCode()
    {
      // I assume Base.GetHashCode() to be better than just returning 0 which would defeat the purpose of GetHashCode().
      return base.GetHashCode();
    }

    /// <summary>
    /// Check the validity of data loaded into the Field properties.
    /// </summary>
    /// <returns>True if all Field properties are valid.</returns>
    public virtual bool IsValid()
    {
      return(
      IsValidTIMP014Virtual_ReferenceBMA360_BMA360_INPUT_CHANNEL( _TIMP014Virtual_ReferenceBMA360.TIMP014Virtual_ReferenceBMA360_BMA360_INPUT_CHANNEL ) ||
      IsValidTIMP014Virtual_ReferenceBMA360_BMA360_OUTPUT_CHANNEL( _TIMP014Virtual_ReferenceBMA360.TIMP014Virtual_ReferenceBMA360_BMA360_OUTPUT_CHANNEL ) ||
      IsValidTIMP014Virtual_ReferenceBMA360_BMA360_SPEAKER( _TIMP014Virtual_ReferenceBMA360.TIMP014Virtual_ReferenceBMA360_BMA360_SPEAKER ) ||
      IsValidID( _TIMP014Virtual_ReferenceBMA360.ID ) ||
      IsValidRmrLabel( _TIMP014Virtual_ReferenceBMA360.RmrLabel ) ||
      IsValidRmrType( _TIMP014Virtual_ReferenceBMA360.RmrType ) 
      );
    }
    
    /// <summary>
    /// Gets the comma-delimited EPA configuration string with IID.  This string could be used to set all of the fields
    /// within an IID Object.
    /// </summary>
    /// <param name="configString">ref string : Gets the configuration string for the IID object properties.</param>
    public virtual void GetEPAConfigString(ref string configString)
    {
      // Sub-block 4 and the ID lead every line. For example, with ID 7 the prefix is "4,7,".
      string prepend = $"{(ushort)4},{ID},";
        GetEPAConfigString(prepend, ref configString);
    }

    /// <summary>
    /// Creates an EPA command string to configure an object based on the properties.
    /// </summary>
    /// <param name="configBeginning">Configuration string begginning the object.</param>
    /// <param name="configString">Gets the configuration string for the object properties.</param>
    public virtual void GetEPAConfigString(string configBeginning, ref string configString)
    {
      // Appends one CRLF-terminated line per field as prefix, sub-block, parameter number, value.
      // Whatever the caller already put in configString is kept, and a null start acts as empty.
      // For example, with prefix "4,7," and an input channel of 12, the line is "4,7,4,1,12".
      configString = configString + 
        String.Format( "{0}{1},{2},{3}\r\n", 
          configBeginning,
          ((ushort)4), ((ushort)1), TIMP014Virtual_ReferenceBMA360_BMA360_INPUT_CHANNEL 
        );
      configString = configString + 
        String.Format( "{0}{1},{2},{3}\r\n", 
          configBeginning,
          ((ushort)4), ((ushort)2), TIMP014Virtual_ReferenceBMA360_BMA360_OUTPUT_CHANNEL 
        );
      configString = configString + 
        String.Format( "{0}{1},{2},{3}\r\n", 
          configBeginning,
          ((ushort)4), ((ushort)3), TIMP014Virtual_ReferenceBMA360_BMA360_SPEAKER 
        );
    }
    
    /// <summary>
    /// Creates a group ETP config string for a TIMPFile line.
    /// </summary>
    /// <param name="configString">ref string: The group configuration string.</param>
    public virtual void GetEPAGroupConfigString(ref string configString)
    {
      // Replaces configString instead of appending to it, unlike GetEPAConfigString. For example,
      // ID 7 gives "4,7".
      configString = $"{(ushort)4},{ID}";
    }

    /// <summary>
    /// Gets the ETP formatted macro command string.
    /// </summary>
    /// <param name="prefix">String where the formatted macrostring is assigned.</param>
    /// <param name="subBlockNumber">The Sub-Block number for the ETP macro.</param>
    /// <param name="parameterNumber">The Parameter-Field number for the ETP macro.</param>
    /// <param name="macrostring">ref string : Destination string for the formatted macro.</param>
    public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
    {
      // Any sub-block other than 4, or any parameter number other than 1 to 3, leaves the result
      // empty.
      macrostring = String.Empty;
      if( subBlockNumber == 4 )
      {
        switch( parameterNumber )
       {
         case 1: 
          {
            // Prefix, a comma, then the value. For example, prefix "P" with an input channel of 12
            // gives "P,12".
            macrostring = $"{prefix},{TIMP014Virtual_ReferenceBMA360_BMA360_INPUT_CHANNEL}";
            break;
          }
         case 2: 
          {
            macrostring = $"{prefix},{TIMP014Virtual_ReferenceBMA360_BMA360_OUTPUT_CHANNEL}";
            break;
          }
         case 3: 
          {
            macrostring = $"{prefix},{TIMP014Virtual_ReferenceBMA360_BMA360_SPEAKER}";
            break;
          }
        }
      }
    }

    /// <summary>
    /// Gets the total payload length for this object.
    /// </summary>
    /// <param name="payloadLength">ref string: Object length</param>
    public virtual void GetEPAPayloadLength(ref string payloadLength)
    {
      // Adds up the maximum size of each field: 5 + 5 + 5 + 0 = 15. The ID adds 0.
      uint length = 
          TIMP014Virtual_ReferenceBMA360_BMA360_INPUT_CHANNEL_MaxParameterSize +
          TIMP014Virtual_ReferenceBMA360_BMA360_OUTPUT_CHANNEL_MaxParameterSize +
          TIMP014Virtual_ReferenceBMA360_BMA360_SPEAKER_MaxParameterSize +
          ID_MaxParameterSize;
      // Returned as decimal text, for example "15".
      payloadLength = $"{length}";
    }

    /// <summary>
    /// Gets the full command payload string for this object.
    /// </summary>
    /// <param name="payload">ref string: The full object command payload string</param>
    public virtual void GetEPACommandPayload(ref string payload)
    {
      // Fields are appended in parameter order: input, output, speaker. SetEPACommandPayload reads
      // them back in this same order, so the two must change together. The last argument is the
      // number of decimal digits in the value, for example 3 for 999.
      payload = payload +
        C1Packet.ConvertNumberToString( TIMP014Virtual_ReferenceBMA360_BMA360_INPUT_CHANNEL, TIMP014Virtual_ReferenceBMA360_BMA360_INPUT_CHANNEL_MaxParameterSize, TIMP014Virtual_ReferenceBMA360_BMA360_INPUT_CHANNEL.ToString().Length);
      payload = payload + 
        C1Packet.ConvertNumberToString( TIMP014Virtual_ReferenceBMA360_BMA360_OUTPUT_CHANNEL, TIMP014Virtual_ReferenceBMA360_BMA360_OUTPUT_CHANNEL_MaxParameterSize, TIMP014Virtual_ReferenceBMA360_BMA360_OUTPUT_CHANNEL.ToString().Length);
      payload = payload + 
        C1Packet.ConvertNumberToString( TIMP014Virtual_ReferenceBMA360_BMA360_SPEAKER, TIMP014Virtual_ReferenceBMA360_BMA360_SPEAKER_MaxParameterSize, TIMP014Virtual_ReferenceBMA360_BMA360_SPEAKER.ToString().Length);
    }

    /// <summary>
    /// Set the full command payload for the object fields.
    /// </summary>
    /// <param name="payload">The command payload string for the object</param>
    public virtual void SetEPACommandPayload(string payload)
    {
      // A single index is shared by all three reads, so each field starts where the previous one
      // ended. The order must match GetEPACommandPayload.
      int index = 0;
      // Convert.ToUInt16 throws OverflowException for negative values or values above 65535.
      // Values that fit are then limited by the setter, so 1200 read as the input channel is
      // stored as 999.
      TIMP014Virtual_ReferenceBMA360_BMA360_INPUT_CHANNEL = System.Convert.ToUInt16(C1Packet.ConvertStringToNumber( payload, ref index, TIMP014Virtual_ReferenceBMA360_BMA360_INPUT_CHANNEL_MaxParameterSize ));
      TIMP014Virtual_ReferenceBMA360_BMA360_OUTPUT_CHANNEL = System.Convert.ToUInt16(C1Packet.ConvertStringToNumber( payload, ref index, TIMP014Virtual_ReferenceBMA360_BMA360_OUTPUT_CHANNEL_MaxParameterSize ));
      TIMP014Virtual_ReferenceBMA360_BMA360_SPEAKER = System.Convert.ToUInt16(C1Packet.ConvertStringToNumber( payload, ref index, TIMP014Virtual_ReferenceBMA360_BMA360_SPEAKER_MaxParameterSize ));
    }
    
    /// <summary>
    /// Turns on or off change notifications to refreshing displays.
    /// </summary>
    /// <param name="send">True: The object will send notifications.</param>
    public virtual void SetSendNotification(bool send = true)
    {
      // With no argument, notifications are turned back on. While they are off, no setter raises a
      // notice.
      _SendNotification = send;
    }

    // Put the private fields into a properly sized structure that we can use for reading the struct from a file.
    [StructLayout( LayoutKind.Sequential, CharSet=CharSet.Auto, Pack=1 )]
    private struct STIMP014Virtual_ReferenceBMA360
    {
      /// <summary>
      /// Sequential layout with Pack=1 keeps the fields in the order declared, with no padding
      /// between the ushort and uint members. Reordering or adding fields changes that layout.
      /// </summary>
      public ushort TIMP014Virtual_ReferenceBMA360_BMA360_INPUT_CHANNEL;
      public ushort TIMP014Virtual_ReferenceBMA360_BMA360_OUTPUT_CHANNEL;
      public ushort TIMP014Virtual_ReferenceBMA360_BMA360_SPEAKER;
      public uint ID;
      public String RmrLabel;
      public String RmrType;
    }

    private STIMP014Virtual_ReferenceBMA360 _TIMP014Virtual_ReferenceBMA360;

    protected List<XElement> _UnknownNodes = new List<XElement>();
    protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();
    protected bool _SendNotification = true;
    
    public virtual event PropertyChangedEventHandler? PropertyChanged;
    protected virtual void OnPropertyChanged(string name)
    {
      // Both the handler and the flag are checked, so a subclass call is also silenced while
      // notifications are off.
      if ((PropertyChanged != null) && _SendNotification)
      {
        PropertyChanged(this, new PropertyChangedEventArgs(name));
      }
    }

    // Validation helpers for each of the properties
    protected bool IsValidTIMP014Virtual_ReferenceBMA360_BMA360_INPUT_CHANNEL(ushort timp014virtual_referencebma360_bma360_input_channel)
    {
      bool result = true;
      if( ( timp014virtual_referencebma360_bma360_input_channel < 0 ) || ( timp014virtual_referencebma360_bma360_input_channel > 999 ) )
      {
        // Fails limits test.
        result = false;
      }
      else
      {
        if( ( ( ( timp014virtual_referencebma360_bma360_input_channel % 1 ) != 0 ) && ( timp014virtual_referencebma360_bma360_input_channel != 999 ) ) )
        {
          // Fails integral test.
          result = false;
        }
      }
      return result;
    }

    protected bool IsValidTIMP014Virtual_ReferenceBMA360_BMA360_OUTPUT_CHANNEL(ushort timp014virtual_referencebma360_bma360_output_channel)
    {
      bool result = true;
      if( ( timp014virtual_referencebma360_bma360_output_channel < 0 ) || ( timp014virtual_referencebma360_bma360_output_channel > 999 ) )
      {
        // Fails limits test.
        result = false;
      }
      else
      {
        if( ( ( ( timp014virtual_referencebma360_bma360_output_channel % 1 ) != 0 ) && ( timp014virtual_referencebma360_bma360_output_channel != 999 ) ) )
        {
          // Fails integral test.
          result = false;
        }
      }
      return result;
    }

    protected bool IsValidTIMP014Virtual_ReferenceBMA360_BMA360_SPEAKER(ushort timp014virtual_referencebma360_bma360_speaker)
    {
      bool result = true;
      if( ( timp014virtual_referencebma360_bma360_speaker < 0 ) || ( timp014virtual_referencebma360_bma360_speaker > 9999 ) )
      {
        // Fails limits test.
        result = false;
      }
      else
      {
        if( ( ( ( timp014virtual_referencebma360_bma360_speaker % 1 ) != 0 ) && ( timp014virtual_referencebma360_bma360_speaker != 9999 ) ) )
        {
          // Fails integral test.
          result = false;
        }
      }
      return result;
    }

    protected bool IsValidID(uint id)
    {
      bool result = true;
      if( ( id < 0 ) || ( id > 4294967040 ) )
      {
        // Fails limits test.
        result = false;
      }
      else
      {
        if( ( ( ( id % 1 ) != 0 ) && ( id != 4294967040 ) ) )
        {
          // Fails integral test.
          result = false;
        }
      }
      return result;
    }

    protected bool IsValidRmrLabel(String rmrlabel)
    {
      bool result = true;
      if( ( ( rmrlabel == null ) || ( rmrlabel.Length < (System.Int64)0 ) || ( rmrlabel.Length > (System.Int64)255 ) ) )
      {
        // Fails limits test.
        result = false;
      }
      return result;
    }

    protected bool IsValidRmrType(String rmrtype)
    {
      bool result = true;
      if( ( ( rmrtype == null ) || ( rmrtype.Length < (System.Int64)0 ) || ( rmrtype.Length > (System.Int64)255 ) ) )
      {
        // Fails limits test.
        result = false;
      }
      return result;
    }

  }
}
namespace EPATimpProtocol_V8
{
  /// <summary>
  /// CTIMP014Virtual_ReferenceEBUSS : IPID 14 EBU-S reference Configuration.
  /// </summary>
  public class CTIMP014Virtual_ReferenceEBUSS : INotifyPropertyChanged
  {

    /// <summary>
    /// Builds an object with the reference channel at 0, ID 0, and both strings empty.
    /// </summary>
    public CTIMP014Virtual_ReferenceEBUSS()
    {
      // The struct's string fields start out null. Setting them to empty first means the getters
      // never return null.
      _TIMP014Virtual_ReferenceEBUSS.RmrLabel = String.Empty;
      _TIMP014Virtual_ReferenceEBUSS.RmrType = String.Empty;
      
      SetDefaultValues();
    }
    
    /// <summary>
    /// The defaults are applied first, then every value is copied over them through the setters. A
    /// null argument throws in SetValues.
    /// </summary>
    public CTIMP014Virtual_ReferenceEBUSS(CTIMP014Virtual_ReferenceEBUSS timp014virtual_referenceebuss):this()
    {
      SetValues(timp014virtual_referenceebuss);
    }

    // Destructor
    ~CTIMP014Virtual_ReferenceEBUSS()
    {
    }
    
    
    /// <summary>
    /// Send a 999 to set the reference to the level set by TIMP-13 Attenuation Reference Level
    /// </summary>
    /// Property TIMP014Virtual_ReferenceEBUSS_EBUSS_REF_CHAN
    /// PropertyID : 	 1738. 
    /// Field 1 : 
    /// Access: Read/Write, Type: NUMERIC, Format: RAW, Min: 0, Max: 999, Length: 3, Default: 0
    /// (empty string) : Send 999 to set the volume to the reference level set by TIMP-13 Attenuation Reference Level
    /// 999 : Send 999 to set the volume to the reference level set by TIMP-13 Attenuation Reference Level
    /// Display Units: No Units, Logarithmic, Mult: 1, Add: 0 ;
    /// </summary>
    public ushort TIMP014Virtual_ReferenceEBUSS_EBUSS_REF_CHAN
    {
      get
      {
        return _TIMP014Virtual_ReferenceEBUSS.TIMP014Virtual_ReferenceEBUSS_EBUSS_REF_CHAN;
      }
      // The value is stored only when it differs from the current one and passes validation. The
      // change notice is raised either way.
      set
      {
        if( value != _TIMP014Virtual_ReferenceEBUSS.TIMP014Virtual_ReferenceEBUSS_EBUSS_REF_CHAN )
        {
          ushort newValue = value;
          // Values above 999 are stored as 999 rather than refused. For example, 2000 is stored as
          // 999.
          if( newValue > 999 )
          {
            newValue = 999;
          }
          if( newValue < 0 )
          {
            newValue = 0;
          }
          if( IsValidTIMP014Virtual_ReferenceEBUSS_EBUSS_REF_CHAN( newValue ) )
          {
            _TIMP014Virtual_ReferenceEBUSS.TIMP014Virtual_ReferenceEBUSS_EBUSS_REF_CHAN = newValue;
          }
        }

        if( _SendNotification )
        {
          OnPropertyChanged("TIMP014Virtual_ReferenceEBUSS_EBUSS_REF_CHAN");
        }
      }
    }

    /// <summary>
    /// The object's ID property.
    /// </summary>
    /// Property ID
    /// PropertyID : 	 5480. 
    /// Field 1 : 
    /// Access: Read/Write, Type: NUMERIC, Format: RAW, Min: 0, Max: 4.2949671e+009, Length: 10, Default: 0
    /// (empty string) : The object's ID property.
    /// 4.2949671e+009 : The object's ID property.
    /// Display Units: No Units, Linear, Mult: 1, Add: 0 ;
    /// </summary>
    public uint ID
    {
      get
      {
        return _TIMP014Virtual_ReferenceEBUSS.ID;
      }
      set
      {
        if( value != _TIMP014Virtual_ReferenceEBUSS.ID )
        {
          uint newValue = value;
          // IDs above this bound are stored as the bound.
          if( newValue > 4294967040 )
          {
            newValue = 4294967040;
          }
          if( newValue < 0 )
          {
            newValue = 0;
          }
          if( IsValidID( newValue ) )
          {
            _TIMP014Virtual_ReferenceEBUSS.ID = newValue;
          }
        }

        if( _SendNotification )
        {
          OnPropertyChanged("ID");
        }
      }
    }

    /// <summary>
    /// EPA Configuration Tool RmrLabel
    /// </summary>
    /// Property RmrLabel
    /// PropertyID : 	 65538. 
    /// Field 1 : 
    /// Access: Read/Write, Type: CHARACTER, Format: STRING, Min: 0, Max: 255, Length: 0, Default: 
    /// (empty string) : EPA Configuration Tool RmrLabel
    /// &$quot; &$quot; : EPA Configuration Tool RmrLabel;
    /// </summary>
    public String RmrLabel
    {
      get
      {
        return _TIMP014Virtual_ReferenceEBUSS.RmrLabel;
      }
      set
      {
        if( value != _TIMP014Virtual_ReferenceEBUSS.RmrLabel )
        {
          String newValue = value;

          // A null string, or one longer than 255 characters, is dropped quietly and the old text
          // stays.
          if( IsValidRmrLabel( newValue ) )
          {
            _TIMP014Virtual_ReferenceEBUSS.RmrLabel = newValue;
          }
        }

        if( _SendNotification )
        {
          OnPropertyChanged("RmrLabel");
        }
      }
    }

    /// <summary>
    /// EPA Configuration Tool RmrType
    /// </summary>
    /// Property RmrType
    /// PropertyID : 	 65539. 
    /// Field 1 : 
    /// Access: Read/Write, Type: CHARACTER, Format: STRING, Min: 0, Max: 255, Length: 0, Default: 
    /// (empty string) : EPA Configuration Tool RmrType
    /// &$quot; &$quot; : EPA Configuration Tool RmrType;
    /// </summary>
    public String RmrType
    {
      get
      {
        return _TIMP014Virtual_ReferenceEBUSS.RmrType;
      }
      set
      {
        if( value != _TIMP014Virtual_ReferenceEBUSS.RmrType )
        {
          String newValue = value;

          if( IsValidRmrType( newValue ) )
          {
            _TIMP014Virtual_ReferenceEBUSS.RmrType = newValue;
          }
        }

        if( _SendNotification )
        {
          OnPropertyChanged("RmrType");
        }
      }
    }
    
    /// <summary>
    /// Parameter number of TIMP014Virtual_ReferenceEBUSS_EBUSS_REF_CHAN parameter.  Same as the Field-parameter number.
    /// </summary>
    public static uint TIMP014Virtual_ReferenceEBUSS_EBUSS_REF_CHAN_ParameterNumber
    {
      get
      {
        // Parameter 2 under sub-block 3. It must match the configuration line and the check in
        // GetEPAMacroString.
        return 2;
      }
    }
    
    /// <summary>
    /// Maximum payload size of the TIMP014Virtual_ReferenceEBUSS_EBUSS_REF_CHAN parameter.
    /// </summary>
    public static uint TIMP014Virtual_ReferenceEBUSS_EBUSS_REF_CHAN_MaxParameterSize
    {
      get
      {
        return 5;
      }
    }    
    
    /// <summary>
    /// PropertyID for the TIMP014Virtual_ReferenceEBUSS_EBUSS_REF_CHAN parameter.
    /// /// </summary>
    /// 
    /// Parameter TIMP014Virtual_ReferenceEBUSS_EBUSS_REF_CHAN
    /// PropertyID : 	 1738. 
    /// Field 1 : 
    /// Access: Read/Write, Type: NUMERIC, Format: RAW, Min: 0, Max: 999, Length: 3, Default: 0
    /// (empty string) : Send 999 to set the volume to the reference level set by TIMP-13 Attenuation Reference Level
    /// 999 : Send 999 to set the volume to the reference level set by TIMP-13 Attenuation Reference Level
    /// Display Units: No Units, Logarithmic, Mult: 1, Add: 0 ;

    public static uint TIMP014Virtual_ReferenceEBUSS_EBUSS_REF_CHAN_PropertyID
    {
      get
      {
        return 1738;
      }
    }
    
    /// <summary>
    /// Parameter number of ID parameter.  Same as the Field-parameter number.
    /// </summary>
    public static uint ID_ParameterNumber
    {
      get
      {
        return 0;
      }
    }
    
    /// <summary>
    /// Maximum payload size of the ID parameter.
    /// </summary>
    public static uint ID_MaxParameterSize
    {
      get
      {
        // 0 means the ID adds nothing to the payload length, and it is never part of the command
        // payload.
        return 0;
      }
    }    
    
    /// <summary>
    /// PropertyID for the ID parameter.
    /// /// </summary>
    /// 
    /// Parameter ID
    /// PropertyID : 	 5480. 
    /// Field 1 : 
    /// Access: Read/Write, Type: NUMERIC, Format: RAW, Min: 0, Max: 4.2949671e+009, Length: 10, Default: 0
    /// (empty string) : The object's ID property.
    /// 4.2949671e+009 : The object's ID property.
    /// Display Units: No Units, Linear, Mult: 1, Add: 0 ;

    public static uint ID_PropertyID
    {
      get
      {
        return 5480;
      }
    }
    
    /// <summary>
    /// Parameter number of RmrLabel parameter.  Same as the Field-parameter number.
    /// </summary>
    public static uint RmrLabel_ParameterNumber
    {
      get
      {
        return 0;
      }
    }
    
    /// <summary>
    /// Maximum payload size of the RmrLabel parameter.
    /// </summary>
    public static uint RmrLabel_MaxParameterSize
    {
      get
      {
        return 0;
      }
    }    
    
    /// <summary>
    /// PropertyID for the RmrLabel parameter.
    /// /// </summary>
    /// 
    /// Parameter RmrLabel
    /// PropertyID : 	 65538. 
    /// Field 1 : 
    /// Access: Read/Write, Type: CHARACTER, Format: STRING, Min: 0, Max: 255, Length: 0, Default: 
    /// (empty string) : EPA Configuration Tool RmrLabel
    /// &$quot; &$quot; : EPA Configuration Tool RmrLabel;

    public static uint RmrLabel_PropertyID
    {
      get
      {
        return 65538;
      }
    }
    
    /// <summary>
    /// Parameter number of RmrType parameter.  Same as the Field-parameter number.
    /// </summary>
    public static uint RmrType_ParameterNumber
    {
      get
      {
        return 0;
      }
    }
    
    /// <summary>
    /// Maximum payload size of the RmrType parameter.
    /// </summary>
    public static uint RmrType_MaxParameterSize
    {
      get
      {
        return 0;
      }
    }    
    
    /// <summary>
    /// PropertyID for the RmrType parameter.
    /// /// </summary>
    /// 
    /// Parameter RmrType
    /// PropertyID : 	 65539. 
    /// Field 1 : 
    /// Access: Read/Write, Type: CHARACTER, Format: STRING, Min: 0, Max: 255, Length: 0, Default: 
    /// (empty string) : EPA Configuration Tool RmrType
    /// &$quot; &$quot; : EPA Configuration Tool RmrType;

    public static uint RmrType_PropertyID
    {
      get
      {
        return 65539;
      }
    } 

    /// <summary>
    ///  Set all the Field properties to their default value.
    /// </summary>
    public virtual void SetDefaultValues()
    {
      TIMP014Virtual_ReferenceEBUSS_EBUSS_REF_CHAN = 0;
      ID = 0;
      RmrLabel = "";
      RmrType = "";
    }
    
    /// <summary>
    /// Set CTIMP014Virtual_ReferenceEBUSS properties with a different, existing one.
    /// </summary>
    /// <param name="timp014virtual_referenceebuss">Properties to assign to this.</param>
    public void SetValues(CTIMP014Virtual_ReferenceEBUSS timp014virtual_referenceebuss)
    {
      // Copies through the setters, so values are limited and validated again and a notice is
      // raised for each property.
      TIMP014Virtual_ReferenceEBUSS_EBUSS_REF_CHAN = timp014virtual_referenceebuss.TIMP014Virtual_ReferenceEBUSS_EBUSS_REF_CHAN;
      ID = timp014virtual_referenceebuss.ID;
      RmrLabel = timp014virtual_referenceebuss.RmrLabel;
      RmrType = timp014virtual_referenceebuss.RmrType;
    }
    
    /// <summary>
    /// Compares all properties of this object to another, versus the == operator, which just
    /// compares the xDataMem properties.
    /// </summary>
    /// <param name="other">Other object to compare.</param>
    /// <returns>True if all properties, including the base object are the same.</returns>
    public override bool Equals(object other)
    {
      if( !(other is CTIMP014Virtual_ReferenceEBUSS) )
      {
        return false;
      }
      // Reads the other object's private struct directly. Every comparison runs, and strings are
      // compared by value.
      return( 
      _TIMP014Virtual_ReferenceEBUSS.TIMP014Virtual_ReferenceEBUSS_EBUSS_REF_CHAN ==((CTIMP014Virtual_ReferenceEBUSS)other)._TIMP014Virtual_ReferenceEBUSS.TIMP014Virtual_ReferenceEBUSS_EBUSS_REF_CHAN &
      _TIMP014Virtual_ReferenceEBUSS.ID == ((CTIMP014Virtual_ReferenceEBUSS)other)._TIMP014Virtual_ReferenceEBUSS.ID &
      _TIMP014Virtual_ReferenceEBUSS.RmrLabel == ((CTIMP014Virtual_ReferenceEBUSS)other)._TIMP014Virtual_ReferenceEBUSS.RmrLabel &
      _TIMP014Virtual_ReferenceEBUSS.RmrType == ((CTIMP014Virtual_ReferenceEBUSS)other)._TIMP014Virtual_ReferenceEBUSS.RmrType
      );
    }

    /// <summary>
    /// Generates a hash code for an object.
    /// </summary>
    /// <returns>A code based on the parametres' hash codes.</returns>
    public override int GetHashCode()
    {
      // I assume Base.GetHashCode() to be better than just returning 0 which would defeat the purpose of GetHashCode().
      return base.GetHashCode();
    }

    /// <summary>
    /// Check the validity of data loaded into the Field properties.
    /// </summary>
    /// <returns>True if all Field properties are valid.</returns>
    public virtual bool IsValid()
    {
      return(
      IsValidTIMP014Virtual_ReferenceEBUSS_EBUSS_REF_CHAN( _TIMP014Virtual_ReferenceEBUSS.TIMP014Virtual_ReferenceEBUSS_EBUSS_REF_CHAN ) ||
      IsValidID( _TIMP014Virtual_ReferenceEBUSS.ID ) ||
      IsValidRmrLabel( _TIMP014Virtual_ReferenceEBUSS.RmrLabel ) ||
      IsValidRmrType( _TIMP014Virtual_ReferenceEBUSS.RmrType ) 
      );
    }
    
    /// <summary>
    /// Gets the comma-delimited EPA configuration string with IID.  This string could be used to set all of the fields
    /// within an IID Object.
    /// </summary>
    /// <param name="configString">ref string : Gets the configuration string for the IID object properties.</param>
    public virtual void GetEPAConfigString(ref string configString)
    {
      // Sub-block 3 and the ID lead the line. For example, ID 7 gives "3,7,".
      string prepend = $"{(ushort)3},{ID},";
        GetEPAConfigString(prepend, ref configString);
    }

    /// <summary>
    /// Creates an EPA command string to configure an object based on the properties.
    /// </summary>
    /// <param name="configBeginning">Configuration string begginning the object.</param>
    /// <param name="configString">Gets the configuration string for the object properties.</param>
    public virtual void GetEPAConfigString(string configBeginning, ref string configString)
    {
      // Appends one CRLF-terminated line. For example, with prefix "3,7," and a reference channel
      // of 999, the line is "3,7,3,2,999". Existing content in configString is kept.
      configString = configString + 
        String.Format( "{0}{1},{2},{3}\r\n", 
          configBeginning,
          ((ushort)3), ((ushort)2), TIMP014Virtual_ReferenceEBUSS_EBUSS_REF_CHAN 
        );
    }
    
    /// <summary>
    /// Creates a group ETP config string for a TIMPFile line.
    /// </summary>
    /// <param name="configString">ref string: The group configuration string.</param>
    public virtual void GetEPAGroupConfigString(ref string configString)
    {
      // Replaces configString instead of appending to it. For example, ID 7 gives "3,7".
      configString = $"{(ushort)3},{ID}";
    }

    /// <summary>
    /// Gets the ETP formatted macro command string.
    /// </summary>
    /// <param name="prefix">String where the formatted macrostring is assigned.</param>
    /// <param name="subBlockNumber">The Sub-Block number for the ETP macro.</param>
    /// <param name="parameterNumber">The Parameter-Field number for the ETP macro.</param>
    /// <param name="macrostring">ref string : Destination string for the formatted macro.</param>
    public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
    {
      macrostring = String.Empty;
      // Only sub-block 3 with parameter 2 produces output. Any other pair leaves the result empty.
      if( ( ( subBlockNumber == 3 ) && ( parameterNumber == 2 ) ) )
      {
        macrostring = $"{prefix},{TIMP014Virtual_ReferenceEBUSS_EBUSS_REF_CHAN}";
      }
    }

    /// <summary>
    /// Gets the total payload length for this object.
    /// </summary>
    /// <param name="payloadLength">ref string: Object length</param>
    public virtual void GetEPAPayloadLength(ref string payloadLength)
    {
      // Adds 5 for the reference channel and 0 for the ID, giving 5.
      uint length = 
          TIMP014Virtual_ReferenceEBUSS_EBUSS_REF_CHAN_MaxParameterSize +
          ID_MaxParameterSize;
      payloadLength = $"{length}";
    }

    /// <summary>
    /// Gets the full command payload string for this object.
    /// </summary>
    /// <param name="payload">ref string: The full object command payload string</param>
    public virtual void GetEPACommandPayload(ref string payload)
    {
      // The last argument is the number of decimal digits in the value, for example 1 for 0 and 3
      // for 999.
      payload = payload +
        C1Packet.ConvertNumberToString( TIMP014Virtual_ReferenceEBUSS_EBUSS_REF_CHAN, TIMP014Virtual_ReferenceEBUSS_EBUSS_REF_CHAN_MaxParameterSize, TIMP014Virtual_ReferenceEBUSS_EBUSS_REF_CHAN.ToString().Length);
    }

    /// <summary>
    /// Set the full command payload for the object fields.
    /// </summary>
    /// <param name="payload">The command payload string for the object</param>
    public virtual void SetEPACommandPayload(string payload)
    {
      int index = 0;
      // Reads one field starting at index 0. Convert.ToUInt16 throws OverflowException for
      // negative values or values above 65535, and the setter then limits the result to 999.
      TIMP014Virtual_ReferenceEBUSS_EBUSS_REF_CHAN = System.Convert.ToUInt16(C1Packet.ConvertStringToNumber( payload, ref index, TIMP014Virtual_ReferenceEBUSS_EBUSS_REF_CHAN_MaxParameterSize ));
    }
    
    /// <summary>
    /// Turns on or off change notifications to refreshing displays.
    /// </summary>
    /// <param name="send">True: The object will send notifications.</param>
    public virtual void SetSendNotification(bool send = true)
    {
      _SendNotification = send;
    }

    // Put the private fields into a properly sized structure that we can use for reading the struct from a file.
    [StructLayout( LayoutKind.Sequential, CharSet=CharSet.Auto, Pack=1 )]
    private struct STIMP014Virtual_ReferenceEBUSS
    {
      /// <summary>
      /// Sequential layout with Pack=1 keeps the declared order with no padding. Reordering fields
      /// changes the layout.
      /// </summary>
      public ushort TIMP014Virtual_ReferenceEBUSS_EBUSS_REF_CHAN;
      public uint ID;
      public String RmrLabel;
      public String RmrType;
    }

    private STIMP014Virtual_ReferenceEBUSS _TIMP014Virtual_ReferenceEBUSS;

    protected List<XElement> _UnknownNodes = new List<XElement>();
    protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();
    protected bool _SendNotification = true;
    
    public virtual event PropertyChangedEventHandler? PropertyChanged;
    protected virtual void OnPropertyChanged(string name)
    {
      // Both the handler and the flag are checked, so nothing is raised while notifications are
      // off.
      if ((PropertyChanged != null) && _SendNotification)
      {
        PropertyChanged(this, new PropertyChangedEventArgs(name));
      }
    }

    // Validation helpers for each of the properties
    protected bool IsValidTIMP014Virtual_ReferenceEBUSS_EBUSS_REF_CHAN(ushort timp014virtual_referenceebuss_ebuss_ref_chan)
    {
      bool result = true;
      if( ( timp014virtual_referenceebuss_ebuss_ref_chan < 0 ) || ( timp014virtual_referenceebuss_ebuss_ref_chan > 999 ) )
      {
        // Fails limits test.
        result = false;
      }
      else
      {
        if( ( ( ( timp014virtual_referenceebuss_ebuss_ref_chan % 1 ) != 0 ) && ( timp014virtual_referenceebuss_ebuss_ref_chan != 999 ) ) )
        {
          // Fails integral test.
          result = false;
        }
      }
      return result;
    }

    protected bool IsValidID(uint id)
    {
      bool result = true;
      if( ( id < 0 ) || ( id > 4294967040 ) )
      {
        // Fails limits test.
        result = false;
      }
      else
      {
        if( ( ( ( id % 1 ) != 0 ) && ( id != 4294967040 ) ) )
        {
          // Fails integral test.
          result = false;
        }
      }
      return result;
    }

    protected bool IsValidRmrLabel(String rmrlabel)
    {
      bool result = true;
      if( ( ( rmrlabel == null ) || ( rmrlabel.Length < (System.Int64)0 ) || ( rmrlabel.Length > (System.Int64)255 ) ) )
      {
        // Fails limits test.
        result = false;
      }
      return result;
    }

    protected bool IsValidRmrType(String rmrtype)
    {
      bool result = true;
      if( ( ( rmrtype == null ) || ( rmrtype.Length < (System.Int64)0 ) || ( rmrtype.Length > (System.Int64)255 ) ) )
      {
        // Fails limits test.
        result = false;
      }
      return result;
    }

  }
}
