using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Linq;
using System.Xml.XPath;
using System.Runtime.InteropServices;
using PelreTix;



namespace EPATimpProtocol_V8 {
  #region 'Packed' Structure for properties.
  /// <summary>
  /// Backing storage for every property value, held by value inside the class. The layout
  /// attributes only affect marshaling; the class reads and writes these fields directly, and
  /// Equals compares them field by field.
  /// </summary>
  [StructLayout(LayoutKind.Sequential, CharSet=CharSet.Auto, Pack=1)]
  struct SHUD002Dialog360_BmaUNIT {
    public String HUD002Dialog360_BmaUNIT_UNIT_MODEL;
    public String HUD002Dialog360_BmaUNIT_UNIT_SN;
    public String HUD002Dialog360_BmaUNIT_UNIT_PCB_NUMBER;
    public byte HUD002Dialog360_BmaUNIT_UNIT_SWITCH;
    public byte HUD002Dialog360_BmaUNIT_UNIT_POE_SWITCH_ERROR;
    public byte HUD002Dialog360_BmaUNIT_UNIT_POE_INJECTOR_ERROR;
    public byte HUD002Dialog360_BmaUNIT_UNIT_POE_INJECTOR_POWER;
    public UInt32 ID;
    public String RmrLabel;
    public String RmrType;
  } // End of Structure for properties.
  #endregion



  /// <summary>
  /// One unit record with model, serial number, board number, three 0/1 flags, injector power, ID
  /// and two free-text fields. Every setter clamps and validates before storing, and can raise
  /// PropertyChanged. The class also builds and reads the fixed-order command payload and the
  /// comma-separated config strings.
  /// </summary>
  public class CHUD002Dialog360_BmaUNIT : INotifyPropertyChanged {
    #region INotifyPropertyChanged Interface.
    public virtual event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
    protected virtual void OnPropertyChanged(String name) {
      // Raised only when there is a subscriber and notifications are on, so
      // SetSendNotification(false) also silences direct calls to this method.
      if (PropertyChanged != null && _SendNotification) {
        PropertyChanged(this, new PropertyChangedEventArgs(name));
      }
    }
    #endregion 



    #region Constructors
    /// <summary>
    /// The struct's string fields start as null. They are set to empty here before SetDefaultValues
    /// runs its setters, so every string property reads as empty after construction.
    /// </summary>
    public CHUD002Dialog360_BmaUNIT() {
      // Initalize Properties.
      _HUD002Dialog360_BmaUNIT.HUD002Dialog360_BmaUNIT_UNIT_MODEL = string.Empty;
      _HUD002Dialog360_BmaUNIT.HUD002Dialog360_BmaUNIT_UNIT_SN = string.Empty;
      _HUD002Dialog360_BmaUNIT.HUD002Dialog360_BmaUNIT_UNIT_PCB_NUMBER = string.Empty;
      _HUD002Dialog360_BmaUNIT.RmrLabel = string.Empty;
      _HUD002Dialog360_BmaUNIT.RmrType = string.Empty;

      // The setters only store a value that differs from the current one. Injector power starts at
      // 0, so assigning 0 here changes nothing and the 36..90 clamp never runs: a new instance
      // holds power 0 until a different value is assigned.
      SetDefaultValues();
    }

    /// <summary>
    /// this() first brings the instance to its defaults. Then every value is copied through the
    /// public setters, so the copy gets the same clamping and validation. A null source throws
    /// NullReferenceException on the first read in SetValues.
    /// </summary>
    public CHUD002Dialog360_BmaUNIT(CHUD002Dialog360_BmaUNIT hud002dialog360_bmaunit) :
        this() {
      SetValues(hud002dialog360_bmaunit);
    }

    ~CHUD002Dialog360_BmaUNIT() {
    }
    #endregion



    #region Property handling.

    #region HUD002Dialog360_BmaUNIT_UNIT_MODEL_Property Implementation.
    public String HUD002Dialog360_BmaUNIT_UNIT_MODEL {
      get {
        return (_HUD002Dialog360_BmaUNIT.HUD002Dialog360_BmaUNIT_UNIT_MODEL);
      }
      set {
        // Properties are ONLY updated when their current value does NOT match the requested value.
        if (value != _HUD002Dialog360_BmaUNIT.HUD002Dialog360_BmaUNIT_UNIT_MODEL) {
          // String properties may optionally Trim() If and where needed.
          String value_for_hud002dialog360_bmaunit_unit_model = value;

          // Properties are ONLY updated when their current value does NOT match the requested value
          // and the requested value is tested to be 'Property Valid.
          if (IsValidHUD002Dialog360_BmaUNIT_UNIT_MODEL(value_for_hud002dialog360_bmaunit_unit_model)) {
            // A null value or one longer than 32 characters is dropped and the old value kept; it
            // is not truncated.
            _HUD002Dialog360_BmaUNIT.HUD002Dialog360_BmaUNIT_UNIT_MODEL = value_for_hud002dialog360_bmaunit_unit_model;
          } // End of Property Valid.
        } // End of New Property Value.

        // Property changed notification is sent REGARDLESS of whether or not property was
        // changed. Allows user to send 'this' property's value to override whatever value
        // was already present.
        if (_SendNotification) {
          OnPropertyChanged("HUD002Dialog360_BmaUNIT_UNIT_MODEL");
        }
      } // End of Set block
    } // End of HUD002Dialog360_BmaUNIT_UNIT_MODEL Property.
    #endregion



    #region HUD002Dialog360_BmaUNIT_UNIT_SN_Property Implementation.
    public String HUD002Dialog360_BmaUNIT_UNIT_SN {
      get {
        return (_HUD002Dialog360_BmaUNIT.HUD002Dialog360_BmaUNIT_UNIT_SN);
      }
      set {
        // Properties are ONLY updated when their current value does NOT match the requested value.
        if (value != _HUD002Dialog360_BmaUNIT.HUD002Dialog360_BmaUNIT_UNIT_SN) {
          // String properties may optionally Trim() If and where needed.
          String value_for_hud002dialog360_bmaunit_unit_sn = value;

          // Properties are ONLY updated when their current value does NOT match the requested value
          // and the requested value is tested to be 'Property Valid.
          if (IsValidHUD002Dialog360_BmaUNIT_UNIT_SN(value_for_hud002dialog360_bmaunit_unit_sn)) {
            _HUD002Dialog360_BmaUNIT.HUD002Dialog360_BmaUNIT_UNIT_SN = value_for_hud002dialog360_bmaunit_unit_sn;
          } // End of Property Valid.
        } // End of New Property Value.

        // Property changed notification is sent REGARDLESS of whether or not property was
        // changed. Allows user to send 'this' property's value to override whatever value
        // was already present.
        if (_SendNotification) {
          OnPropertyChanged("HUD002Dialog360_BmaUNIT_UNIT_SN");
        }
      } // End of Set block
    } // End of HUD002Dialog360_BmaUNIT_UNIT_SN Property.
    #endregion



    #region HUD002Dialog360_BmaUNIT_UNIT_PCB_NUMBER_Property Implementation.
    public String HUD002Dialog360_BmaUNIT_UNIT_PCB_NUMBER {
      get {
        return (_HUD002Dialog360_BmaUNIT.HUD002Dialog360_BmaUNIT_UNIT_PCB_NUMBER);
      }
      set {
        // Properties are ONLY updated when their current value does NOT match the requested value.
        if (value != _HUD002Dialog360_BmaUNIT.HUD002Dialog360_BmaUNIT_UNIT_PCB_NUMBER) {
          // String properties may optionally Trim() If and where needed.
          String value_for_hud002dialog360_bmaunit_unit_pcb_number = value;

          // Properties are ONLY updated when their current value does NOT match the requested value
          // and the requested value is tested to be 'Property Valid.
          if (IsValidHUD002Dialog360_BmaUNIT_UNIT_PCB_NUMBER(value_for_hud002dialog360_bmaunit_unit_pcb_number)) {
            _HUD002Dialog360_BmaUNIT.HUD002Dialog360_BmaUNIT_UNIT_PCB_NUMBER = value_for_hud002dialog360_bmaunit_unit_pcb_number;
          } // End of Property Valid.
        } // End of New Property Value.

        // Property changed notification is sent REGARDLESS of whether or not property was
        // changed. Allows user to send 'this' property's value to override whatever value
        // was already present.
        if (_SendNotification) {
          OnPropertyChanged("HUD002Dialog360_BmaUNIT_UNIT_PCB_NUMBER");
        }
      } // End of Set block
    } // End of HUD002Dialog360_BmaUNIT_UNIT_PCB_NUMBER Property.
    #endregion



    #region HUD002Dialog360_BmaUNIT_UNIT_SWITCH_Property Implementation.
    public Byte HUD002Dialog360_BmaUNIT_UNIT_SWITCH {
      get {
        return (_HUD002Dialog360_BmaUNIT.HUD002Dialog360_BmaUNIT_UNIT_SWITCH);
      }
      set {
        // Properties are ONLY updated when their current value does NOT match the requested value.
        if (value != _HUD002Dialog360_BmaUNIT.HUD002Dialog360_BmaUNIT_UNIT_SWITCH) {
          Byte value_for_hud002dialog360_bmaunit_unit_switch = value;
          // Enumerator and other non-string notifier properties would check bounds here.
          if (value_for_hud002dialog360_bmaunit_unit_switch > 1) {
            value_for_hud002dialog360_bmaunit_unit_switch = 1;
          }
          if (value_for_hud002dialog360_bmaunit_unit_switch < 0) {
            value_for_hud002dialog360_bmaunit_unit_switch = 0;
          } // End of Value Check Block, if required.

          // Properties are ONLY updated when their current value does NOT match the requested value
          // and the requested value is tested to be 'Property Valid.
          if (IsValidHUD002Dialog360_BmaUNIT_UNIT_SWITCH(value_for_hud002dialog360_bmaunit_unit_switch)) {
            _HUD002Dialog360_BmaUNIT.HUD002Dialog360_BmaUNIT_UNIT_SWITCH = value_for_hud002dialog360_bmaunit_unit_switch;
          } // End of Property Valid.
        } // End of New Property Value.

        // Property changed notification is sent REGARDLESS of whether or not property was
        // changed. Allows user to send 'this' property's value to override whatever value
        // was already present.
        if (_SendNotification) {
          OnPropertyChanged("HUD002Dialog360_BmaUNIT_UNIT_SWITCH");
        }
      } // End of Set block
    } // End of HUD002Dialog360_BmaUNIT_UNIT_SWITCH Property.
    #endregion



    #region HUD002Dialog360_BmaUNIT_UNIT_POE_SWITCH_ERROR_Property Implementation.
    public Byte HUD002Dialog360_BmaUNIT_UNIT_POE_SWITCH_ERROR {
      get {
        return (_HUD002Dialog360_BmaUNIT.HUD002Dialog360_BmaUNIT_UNIT_POE_SWITCH_ERROR);
      }
      set {
        // Properties are ONLY updated when their current value does NOT match the requested value.
        if (value != _HUD002Dialog360_BmaUNIT.HUD002Dialog360_BmaUNIT_UNIT_POE_SWITCH_ERROR) {
          Byte value_for_hud002dialog360_bmaunit_unit_poe_switch_error = value;
          // Enumerator and other non-string notifier properties would check bounds here.
          if (value_for_hud002dialog360_bmaunit_unit_poe_switch_error > 1) {
            value_for_hud002dialog360_bmaunit_unit_poe_switch_error = 1;
          }
          if (value_for_hud002dialog360_bmaunit_unit_poe_switch_error < 0) {
            value_for_hud002dialog360_bmaunit_unit_poe_switch_error = 0;
          } // End of Value Check Block, if required.

          // Properties are ONLY updated when their current value does NOT match the requested value
          // and the requested value is tested to be 'Property Valid.
          if (IsValidHUD002Dialog360_BmaUNIT_UNIT_POE_SWITCH_ERROR(value_for_hud002dialog360_bmaunit_unit_poe_switch_error)) {
            _HUD002Dialog360_BmaUNIT.HUD002Dialog360_BmaUNIT_UNIT_POE_SWITCH_ERROR = value_for_hud002dialog360_bmaunit_unit_poe_switch_error;
          } // End of Property Valid.
        } // End of New Property Value.

        // Property changed notification is sent REGARDLESS of whether or not property was
        // changed. Allows user to send 'this' property's value to override whatever value
        // was already present.
        if (_SendNotification) {
          OnPropertyChanged("HUD002Dialog360_BmaUNIT_UNIT_POE_SWITCH_ERROR");
        }
      } // End of Set block
    } // End of HUD002Dialog360_BmaUNIT_UNIT_POE_SWITCH_ERROR Property.
    #endregion



    #region HUD002Dialog360_BmaUNIT_UNIT_POE_INJECTOR_ERROR_Property Implementation.
    public Byte HUD002Dialog360_BmaUNIT_UNIT_POE_INJECTOR_ERROR {
      get {
        return (_HUD002Dialog360_BmaUNIT.HUD002Dialog360_BmaUNIT_UNIT_POE_INJECTOR_ERROR);
      }
      set {
        // Properties are ONLY updated when their current value does NOT match the requested value.
        if (value != _HUD002Dialog360_BmaUNIT.HUD002Dialog360_BmaUNIT_UNIT_POE_INJECTOR_ERROR) {
          Byte value_for_hud002dialog360_bmaunit_unit_poe_injector_error = value;
          // Enumerator and other non-string notifier properties would check bounds here.
          if (value_for_hud002dialog360_bmaunit_unit_poe_injector_error > 1) {
            value_for_hud002dialog360_bmaunit_unit_poe_injector_error = 1;
          }
          if (value_for_hud002dialog360_bmaunit_unit_poe_injector_error < 0) {
            value_for_hud002dialog360_bmaunit_unit_poe_injector_error = 0;
          } // End of Value Check Block, if required.

          // Properties are ONLY updated when their current value does NOT match the requested value
          // and the requested value is tested to be 'Property Valid.
          if (IsValidHUD002Dialog360_BmaUNIT_UNIT_POE_INJECTOR_ERROR(value_for_hud002dialog360_bmaunit_unit_poe_injector_error)) {
            _HUD002Dialog360_BmaUNIT.HUD002Dialog360_BmaUNIT_UNIT_POE_INJECTOR_ERROR = value_for_hud002dialog360_bmaunit_unit_poe_injector_error;
          } // End of Property Valid.
        } // End of New Property Value.

        // Property changed notification is sent REGARDLESS of whether or not property was
        // changed. Allows user to send 'this' property's value to override whatever value
        // was already present.
        if (_SendNotification) {
          OnPropertyChanged("HUD002Dialog360_BmaUNIT_UNIT_POE_INJECTOR_ERROR");
        }
      } // End of Set block
    } // End of HUD002Dialog360_BmaUNIT_UNIT_POE_INJECTOR_ERROR Property.
    #endregion



    #region HUD002Dialog360_BmaUNIT_UNIT_POE_INJECTOR_POWER_Property Implementation.
    public Byte HUD002Dialog360_BmaUNIT_UNIT_POE_INJECTOR_POWER {
      get {
        return (_HUD002Dialog360_BmaUNIT.HUD002Dialog360_BmaUNIT_UNIT_POE_INJECTOR_POWER);
      }
      set {
        // Properties are ONLY updated when their current value does NOT match the requested value.
        if (value != _HUD002Dialog360_BmaUNIT.HUD002Dialog360_BmaUNIT_UNIT_POE_INJECTOR_POWER) {
          Byte value_for_hud002dialog360_bmaunit_unit_poe_injector_power = value;
          // Enumerator and other non-string notifier properties would check bounds here.
          if (value_for_hud002dialog360_bmaunit_unit_poe_injector_power > 90) {
            value_for_hud002dialog360_bmaunit_unit_poe_injector_power = 90;
          }
          if (value_for_hud002dialog360_bmaunit_unit_poe_injector_power < 36) {
            value_for_hud002dialog360_bmaunit_unit_poe_injector_power = 36;
          } // End of Value Check Block, if required.

          // Properties are ONLY updated when their current value does NOT match the requested value
          // and the requested value is tested to be 'Property Valid.
          if (IsValidHUD002Dialog360_BmaUNIT_UNIT_POE_INJECTOR_POWER(value_for_hud002dialog360_bmaunit_unit_poe_injector_power)) {
            _HUD002Dialog360_BmaUNIT.HUD002Dialog360_BmaUNIT_UNIT_POE_INJECTOR_POWER = value_for_hud002dialog360_bmaunit_unit_poe_injector_power;
          } // End of Property Valid.
        } // End of New Property Value.

        // Property changed notification is sent REGARDLESS of whether or not property was
        // changed. Allows user to send 'this' property's value to override whatever value
        // was already present.
        if (_SendNotification) {
          OnPropertyChanged("HUD002Dialog360_BmaUNIT_UNIT_POE_INJECTOR_POWER");
        }
      } // End of Set block
    } // End of HUD002Dialog360_BmaUNIT_UNIT_POE_INJECTOR_POWER Property.
    #endregion



    #region ID_Property Implementation.
    public UInt32 ID {
      get {
        return (_HUD002Dialog360_BmaUNIT.ID);
      }
      set {
        // Properties are ONLY updated when their current value does NOT match the requested value.
        if (value != _HUD002Dialog360_BmaUNIT.ID) {
          // Values above 4294967040 are clamped to it, so UInt32.MaxValue (4294967295) is stored
          // as 4294967040.
          UInt32 value_for_id = value;
          // Enumerator and other non-string notifier properties would check bounds here.
          if (value_for_id > 4294967040) {
            value_for_id = 4294967040;
          }
          if (value_for_id < 0) {
            value_for_id = 0;
          } // End of Value Check Block, if required.

          // Properties are ONLY updated when their current value does NOT match the requested value
          // and the requested value is tested to be 'Property Valid.
          if (IsValidID(value_for_id)) {
            _HUD002Dialog360_BmaUNIT.ID = value_for_id;
          } // End of Property Valid.
        } // End of New Property Value.

        // Property changed notification is sent REGARDLESS of whether or not property was
        // changed. Allows user to send 'this' property's value to override whatever value
        // was already present.
        if (_SendNotification) {
          OnPropertyChanged("ID");
        }
      } // End of Set block
    } // End of ID Property.
    #endregion



    #region RmrLabel_Property Implementation.
    public String RmrLabel {
      get {
        return (_HUD002Dialog360_BmaUNIT.RmrLabel);
      }
      set {
        // Properties are ONLY updated when their current value does NOT match the requested value.
        if (value != _HUD002Dialog360_BmaUNIT.RmrLabel) {
          // String properties may optionally Trim() If and where needed.
          String value_for_rmrlabel = value;

          // Properties are ONLY updated when their current value does NOT match the requested value
          // and the requested value is tested to be 'Property Valid.
          if (IsValidRmrLabel(value_for_rmrlabel)) {
            // RmrLabel accepts null-free text up to 255 characters; anything longer is dropped,
            // not truncated.
            _HUD002Dialog360_BmaUNIT.RmrLabel = value_for_rmrlabel;
          } // End of Property Valid.
        } // End of New Property Value.

        // Property changed notification is sent REGARDLESS of whether or not property was
        // changed. Allows user to send 'this' property's value to override whatever value
        // was already present.
        if (_SendNotification) {
          OnPropertyChanged("RmrLabel");
        }
      } // End of Set block
    } // End of RmrLabel Property.
    #endregion



    #region RmrType_Property Implementation.
    public String RmrType {
      get {
        return (_HUD002Dialog360_BmaUNIT.RmrType);
      }
      set {
        // Properties are ONLY updated when their current value does NOT match the requested value.
        if (value != _HUD002Dialog360_BmaUNIT.RmrType) {
          // String properties may optionally Trim() If and where needed.
          String value_for_rmrtype = value;

          // Properties are ONLY updated when their current value does NOT match the requested value
          // and the requested value is tested to be 'Property Valid.
          if (IsValidRmrType(value_for_rmrtype)) {
            // Same 255-character limit as RmrLabel.
            _HUD002Dialog360_BmaUNIT.RmrType = value_for_rmrtype;
          } // End of Property Valid.
        } // End of New Property Value.

        // Property changed notification is sent REGARDLESS of whether or not property was
        // changed. Allows user to send 'this' property's value to override whatever value
        // was already present.
        if (_SendNotification) {
          OnPropertyChanged("RmrType");
        }
      } // End of Set block
    } // End of RmrType Property.
    #endregion



    #region Property Parameter Number Implementation.
    /// <summary>
    /// Parameter numbers 1 to 7 give the payload order of the seven unit fields, and they are the
    /// cases handled for sub-block 12 in GetEPAMacroString. ID, RmrLabel and RmrType use 0 because
    /// they are not payload fields.
    /// </summary>
    public static UInt32 HUD002Dialog360_BmaUNIT_UNIT_MODEL_ParameterNumber {
      get {
        return (1);
      }
    }
    #endregion

    #region Maximum Parameter Size Implementation.
    /// <summary>
    /// The three text fields each take 32 characters in the payload. This matches their
    /// 32-character validation limit and the Substring(i, 32) reads in SetEPACommandPayload.
    /// </summary>
    public static UInt32 HUD002Dialog360_BmaUNIT_UNIT_MODEL_MaxParameterSize {
      get {
        return (32);
      }
    }
    #endregion

    #region Property ID Implementation.
    /// <summary>
    /// The seven payload fields use consecutive property IDs; ID, RmrLabel and RmrType use IDs
    /// outside that run.
    /// </summary>
    public static UInt32 HUD002Dialog360_BmaUNIT_UNIT_MODEL_PropertyID {
      get {
        return (0x112D);
      }
    }
    #endregion



    #region Property Parameter Number Implementation.
    public static UInt32 HUD002Dialog360_BmaUNIT_UNIT_SN_ParameterNumber {
      get {
        return (2);
      }
    }
    #endregion

    #region Maximum Parameter Size Implementation.
    public static UInt32 HUD002Dialog360_BmaUNIT_UNIT_SN_MaxParameterSize {
      get {
        return (32);
      }
    }
    #endregion

    #region Property ID Implementation.
    public static UInt32 HUD002Dialog360_BmaUNIT_UNIT_SN_PropertyID {
      get {
        return (0x112E);
      }
    }
    #endregion



    #region Property Parameter Number Implementation.
    public static UInt32 HUD002Dialog360_BmaUNIT_UNIT_PCB_NUMBER_ParameterNumber {
      get {
        return (3);
      }
    }
    #endregion

    #region Maximum Parameter Size Implementation.
    public static UInt32 HUD002Dialog360_BmaUNIT_UNIT_PCB_NUMBER_MaxParameterSize {
      get {
        return (32);
      }
    }
    #endregion

    #region Property ID Implementation.
    public static UInt32 HUD002Dialog360_BmaUNIT_UNIT_PCB_NUMBER_PropertyID {
      get {
        return (0x112F);
      }
    }
    #endregion



    #region Property Parameter Number Implementation.
    public static UInt32 HUD002Dialog360_BmaUNIT_UNIT_SWITCH_ParameterNumber {
      get {
        return (4);
      }
    }
    #endregion

    #region Maximum Parameter Size Implementation.
    /// <summary>
    /// Each numeric field takes 6 characters in the payload. The same width is passed when writing
    /// and reading it.
    /// </summary>
    public static UInt32 HUD002Dialog360_BmaUNIT_UNIT_SWITCH_MaxParameterSize {
      get {
        return (6);
      }
    }
    #endregion

    #region Property ID Implementation.
    public static UInt32 HUD002Dialog360_BmaUNIT_UNIT_SWITCH_PropertyID {
      get {
        return (0x1130);
      }
    }
    #endregion



    #region Property Parameter Number Implementation.
    public static UInt32 HUD002Dialog360_BmaUNIT_UNIT_POE_SWITCH_ERROR_ParameterNumber {
      get {
        return (5);
      }
    }
    #endregion

    #region Maximum Parameter Size Implementation.
    public static UInt32 HUD002Dialog360_BmaUNIT_UNIT_POE_SWITCH_ERROR_MaxParameterSize {
      get {
        return (6);
      }
    }
    #endregion

    #region Property ID Implementation.
    public static UInt32 HUD002Dialog360_BmaUNIT_UNIT_POE_SWITCH_ERROR_PropertyID {
      get {
        return (0x1131);
      }
    }
    #endregion



    #region Property Parameter Number Implementation.
    public static UInt32 HUD002Dialog360_BmaUNIT_UNIT_POE_INJECTOR_ERROR_ParameterNumber {
      get {
        return (6);
      }
    }
    #endregion

    #region Maximum Parameter Size Implementation.
    public static UInt32 HUD002Dialog360_BmaUNIT_UNIT_POE_INJECTOR_ERROR_MaxParameterSize {
      get {
        return (6);
      }
    }
    #endregion

    #region Property ID Implementation.
    public static UInt32 HUD002Dialog360_BmaUNIT_UNIT_POE_INJECTOR_ERROR_PropertyID {
      get {
        return (0x1132);
      }
    }
    #endregion



    #region Property Parameter Number Implementation.
    public static UInt32 HUD002Dialog360_BmaUNIT_UNIT_POE_INJECTOR_POWER_ParameterNumber {
      get {
        return (7);
      }
    }
    #endregion

    #region Maximum Parameter Size Implementation.
    public static UInt32 HUD002Dialog360_BmaUNIT_UNIT_POE_INJECTOR_POWER_MaxParameterSize {
      get {
        return (6);
      }
    }
    #endregion

    #region Property ID Implementation.
    public static UInt32 HUD002Dialog360_BmaUNIT_UNIT_POE_INJECTOR_POWER_PropertyID {
      get {
        return (0x1133);
      }
    }
    #endregion



    #region Property Parameter Number Implementation.
    public static UInt32 ID_ParameterNumber {
      get {
        return (0);
      }
    }
    #endregion

    #region Maximum Parameter Size Implementation.
    /// <summary>
    /// A size of 0 keeps ID out of the payload, even though it is added into GetEPAPayloadLength.
    /// </summary>
    public static UInt32 ID_MaxParameterSize {
      get {
        return (0);
      }
    }
    #endregion

    #region Property ID Implementation.
    public static UInt32 ID_PropertyID {
      get {
        return (0x1568);
      }
    }
    #endregion



    #region Property Parameter Number Implementation.
    public static UInt32 RmrLabel_ParameterNumber {
      get {
        return (0);
      }
    }
    #endregion

    #region Maximum Parameter Size Implementation.
    public static UInt32 RmrLabel_MaxParameterSize {
      get {
        return (0);
      }
    }
    #endregion

    #region Property ID Implementation.
    public static UInt32 RmrLabel_PropertyID {
      get {
        return (0x10002);
      }
    }
    #endregion



    #region Property Parameter Number Implementation.
    public static UInt32 RmrType_ParameterNumber {
      get {
        return (0);
      }
    }
    #endregion

    #region Maximum Parameter Size Implementation.
    public static UInt32 RmrType_MaxParameterSize {
      get {
        return (0);
      }
    }
    #endregion

    #region Property ID Implementation.
    public static UInt32 RmrType_PropertyID {
      get {
        return (0x10003);
      }
    }
    #endregion



    #endregion



    #region Property Storage
    /// <summary>
    /// Starts zeroed, with null strings, until the constructor fills it.
    /// </summary>
    SHUD002Dialog360_BmaUNIT _HUD002Dialog360_BmaUNIT;
    #endregion



    #region Unknown Nodes and Attributes Handling.
    // Unknown Nodes and Attributes are kept in their original sequence 'pass-
    // through' the C1SInterface Component and its associated Model Components.
    protected List<XElement> _UnknownNodes = new List<XElement>();
    protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();

    // Send Notification Management for Conditional Processing generally used when setting properties during
    // a file load. Allows user to do a if(!SendNofication)... type of conditional for additional processing.
    protected bool _SendNotification = true;
    #endregion

    #region Property 'Reset to Default' Implementation. 
    /// <summary>
    /// Goes through the setters, so clamps, validation and change notifications all apply. A value
    /// equal to the stored one is left as is, which is why injector power stays 0 after
    /// construction.
    /// </summary>
    public virtual void SetDefaultValues() {
      HUD002Dialog360_BmaUNIT_UNIT_MODEL = "";
      HUD002Dialog360_BmaUNIT_UNIT_SN = "";
      HUD002Dialog360_BmaUNIT_UNIT_PCB_NUMBER = "";
      HUD002Dialog360_BmaUNIT_UNIT_SWITCH = 0;
      HUD002Dialog360_BmaUNIT_UNIT_POE_SWITCH_ERROR = 0;
      HUD002Dialog360_BmaUNIT_UNIT_POE_INJECTOR_ERROR = 0;
      HUD002Dialog360_BmaUNIT_UNIT_POE_INJECTOR_POWER = 0;
      ID = 0;
      RmrLabel = "";
      RmrType = "";
    }
    #endregion



    #region Model 'Complete Set' Methods.
    /// <summary>
    /// Copies through the setters one by one, so each property may raise its own PropertyChanged.
    /// Clamping can change a copied value, for example a source power of 0 against a stored 36. The
    /// source must not be null.
    /// </summary>
    public void SetValues(CHUD002Dialog360_BmaUNIT hud002dialog360_bmaunit) {
      HUD002Dialog360_BmaUNIT_UNIT_MODEL = hud002dialog360_bmaunit.HUD002Dialog360_BmaUNIT_UNIT_MODEL;
      HUD002Dialog360_BmaUNIT_UNIT_SN = hud002dialog360_bmaunit.HUD002Dialog360_BmaUNIT_UNIT_SN;
      HUD002Dialog360_BmaUNIT_UNIT_PCB_NUMBER = hud002dialog360_bmaunit.HUD002Dialog360_BmaUNIT_UNIT_PCB_NUMBER;
      HUD002Dialog360_BmaUNIT_UNIT_SWITCH = hud002dialog360_bmaunit.HUD002Dialog360_BmaUNIT_UNIT_SWITCH;
      HUD002Dialog360_BmaUNIT_UNIT_POE_SWITCH_ERROR = hud002dialog360_bmaunit.HUD002Dialog360_BmaUNIT_UNIT_POE_SWITCH_ERROR;
      HUD002Dialog360_BmaUNIT_UNIT_POE_INJECTOR_ERROR = hud002dialog360_bmaunit.HUD002Dialog360_BmaUNIT_UNIT_POE_INJECTOR_ERROR;
      HUD002Dialog360_BmaUNIT_UNIT_POE_INJECTOR_POWER = hud002dialog360_bmaunit.HUD002Dialog360_BmaUNIT_UNIT_POE_INJECTOR_POWER;
      ID = hud002dialog360_bmaunit.ID;
      RmrLabel = hud002dialog360_bmaunit.RmrLabel;
      RmrType = hud002dialog360_bmaunit.RmrType;
    }

    /// <summary>
    /// The is check rejects null and other types. Strings are compared by value, and the unknown
    /// nodes and attributes do not take part.
    /// </summary>
    public override bool Equals(Object other) {
      // A null instance has definitely no values
      if (!(other is CHUD002Dialog360_BmaUNIT)) {
        return false;
      }

      // Otherwise, check value equality, ignoring unknown nodes and attributes.
      return _HUD002Dialog360_BmaUNIT.HUD002Dialog360_BmaUNIT_UNIT_MODEL == ((CHUD002Dialog360_BmaUNIT)other)._HUD002Dialog360_BmaUNIT.HUD002Dialog360_BmaUNIT_UNIT_MODEL &&
             _HUD002Dialog360_BmaUNIT.HUD002Dialog360_BmaUNIT_UNIT_SN == ((CHUD002Dialog360_BmaUNIT)other)._HUD002Dialog360_BmaUNIT.HUD002Dialog360_BmaUNIT_UNIT_SN &&
             _HUD002Dialog360_BmaUNIT.HUD002Dialog360_BmaUNIT_UNIT_PCB_NUMBER == ((CHUD002Dialog360_BmaUNIT)other)._HUD002Dialog360_BmaUNIT.HUD002Dialog360_BmaUNIT_UNIT_PCB_NUMBER &&
             _HUD002Dialog360_BmaUNIT.HUD002Dialog360_BmaUNIT_UNIT_SWITCH == ((CHUD002Dialog360_BmaUNIT)other)._HUD002Dialog360_BmaUNIT.HUD002Dialog360_BmaUNIT_UNIT_SWITCH &&
             _HUD002Dialog360_BmaUNIT.HUD002Dialog360_BmaUNIT_UNIT_POE_SWITCH_ERROR == ((CHUD002Dialog360_BmaUNIT)other)._HUD002Dialog360_BmaUNIT.HUD002Dialog360_BmaUNIT_UNIT_POE_SWITCH_ERROR &&
             _HUD002Dialog360_BmaUNIT.HUD002Dialog360_BmaUNIT_UNIT_POE_INJECTOR_ERROR == ((CHUD002Dialog360_BmaUNIT)other)._HUD002Dialog360_BmaUNIT.HUD002Dialog360_BmaUNIT_UNIT_POE_INJECTOR_ERROR &&
             _HUD002Dialog360_BmaUNIT.HUD002Dialog360_BmaUNIT_UNIT_POE_INJECTOR_POWER == ((CHUD002Dialog360_BmaUNIT)other)._HUD002Dialog360_BmaUNIT.HUD002Dialog360_BmaUNIT_UNIT_POE_INJECTOR_POWER &&
             _HUD002Dialog360_BmaUNIT.ID == ((CHUD002Dialog360_BmaUNIT)other)._HUD002Dialog360_BmaUNIT.ID &&
             _HUD002Dialog360_BmaUNIT.RmrLabel == ((CHUD002Dialog360_BmaUNIT)other)._HUD002Dialog360_BmaUNIT.RmrLabel &&
             _HUD002Dialog360_BmaUNIT.RmrType == ((CHUD002Dialog360_BmaUNIT)other)._HUD002Dialog360_BmaUNIT.RmrType;
    }

    // Compiler complains if we overrode Equals(), but nothing else
    public override int GetHashCode() {
      return base.GetHashCode();
    }

    public virtual bool IsValid() {
      return IsValidHUD002Dialog360_BmaUNIT_UNIT_MODEL(_HUD002Dialog360_BmaUNIT.HUD002Dialog360_BmaUNIT_UNIT_MODEL) ||
             IsValidHUD002Dialog360_BmaUNIT_UNIT_SN(_HUD002Dialog360_BmaUNIT.HUD002Dialog360_BmaUNIT_UNIT_SN) ||
             IsValidHUD002Dialog360_BmaUNIT_UNIT_PCB_NUMBER(_HUD002Dialog360_BmaUNIT.HUD002Dialog360_BmaUNIT_UNIT_PCB_NUMBER) ||
             IsValidHUD002Dialog360_BmaUNIT_UNIT_SWITCH(_HUD002Dialog360_BmaUNIT.HUD002Dialog360_BmaUNIT_UNIT_SWITCH) ||
             IsValidHUD002Dialog360_BmaUNIT_UNIT_POE_SWITCH_ERROR(_HUD002Dialog360_BmaUNIT.HUD002Dialog360_BmaUNIT_UNIT_POE_SWITCH_ERROR) ||
             IsValidHUD002Dialog360_BmaUNIT_UNIT_POE_INJECTOR_ERROR(_HUD002Dialog360_BmaUNIT.HUD002Dialog360_BmaUNIT_UNIT_POE_INJECTOR_ERROR) ||
             IsValidHUD002Dialog360_BmaUNIT_UNIT_POE_INJECTOR_POWER(_HUD002Dialog360_BmaUNIT.HUD002Dialog360_BmaUNIT_UNIT_POE_INJECTOR_POWER) ||
             IsValidID(_HUD002Dialog360_BmaUNIT.ID) ||
             IsValidRmrLabel(_HUD002Dialog360_BmaUNIT.RmrLabel) ||
             IsValidRmrType(_HUD002Dialog360_BmaUNIT.RmrType);
    }
    #endregion



    #region Property Configuration String Generate Method.
    public virtual void GetEPAConfigString(ref string configString) {
      // For ID 5 this yields "12,5,". The 12 is the same sub-block number GetEPAMacroString tests
      // for.
      string configString1 = string.Format("{0},{1},",
                                       (UInt16)12, ID);
      // configString is passed on by ref, so only the overload decides what the caller gets back.
      GetEPAConfigString(configString1, ref configString);
    }

    public virtual void GetEPAConfigString(string configBeginning, ref string configString) {
    }

    public virtual void GetEPAGroupConfigString(ref string configString) {
      // Replaces configString instead of appending, and has no trailing comma: ID 5 gives "12,5".
      configString = string.Format("{0},{1}", (UInt16)12, ID);
    }
    #endregion



    #region Command 'Macro' Generate Methods ('Dialog'/'Noun'/'Verb' Pieces)
    public virtual void GetEPAMacroString(string prefix, UInt32 subBlockNumber, UInt32 parameterNumber, ref string macrostring) {
      // Cleared first, so a caller never sees a value left from an earlier call.
      macrostring = string.Empty;
      string macrostringbegin = string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);

      // Only sub-block 12 is this unit's, and parameter numbers 1 to 7 match the ParameterNumber
      // properties above.
      if (subBlockNumber == 12) {
        switch (parameterNumber) {
          case 1:{
            break;
          }
          case 2:{
            break;
          }
          case 3:{
            break;
          }
          case 4:{
            break;
          }
          case 5:{
            break;
          }
          case 6:{
            break;
          }
          case 7:{
            break;
          }
        } // End of inner switch.
      } // End of if subblock 12.
    }
    #endregion



    #region Get Command Payload Handling.
    public virtual void GetEPAPayloadLength(ref string payloadLength) {
      // 32 + 32 + 32 + 6 + 6 + 6 + 6 + 0 = 120, returned as the decimal string "120". RmrLabel and
      // RmrType are not counted.
      uint epaPayloadLength = HUD002Dialog360_BmaUNIT_UNIT_MODEL_MaxParameterSize +
                                       HUD002Dialog360_BmaUNIT_UNIT_SN_MaxParameterSize +
                                       HUD002Dialog360_BmaUNIT_UNIT_PCB_NUMBER_MaxParameterSize +
                                       HUD002Dialog360_BmaUNIT_UNIT_SWITCH_MaxParameterSize +
                                       HUD002Dialog360_BmaUNIT_UNIT_POE_SWITCH_ERROR_MaxParameterSize +
                                       HUD002Dialog360_BmaUNIT_UNIT_POE_INJECTOR_ERROR_MaxParameterSize +
                                       HUD002Dialog360_BmaUNIT_UNIT_POE_INJECTOR_POWER_MaxParameterSize +
                                       ID_MaxParameterSize;
      payloadLength = string.Format("{0}", epaPayloadLength);
    }

    /// <summary>
    /// Appends to whatever payload already holds, so the caller sets the starting content; a null
    /// payload concatenates as empty. The field order here must match both SetEPACommandPayload and
    /// the parameter numbers 1 to 7.
    /// </summary>
    public virtual void GetEPACommandPayload(ref string payload) {
      payload = payload + HUD002Dialog360_BmaUNIT_UNIT_MODEL.PadRight(32, '\0');
      payload = payload + HUD002Dialog360_BmaUNIT_UNIT_SN.PadRight(32, '\0');
      payload = payload + HUD002Dialog360_BmaUNIT_UNIT_PCB_NUMBER.PadRight(32, '\0');
      // Each number is written with its 6-character MaxParameterSize and the length of its own
      // decimal text, so for power 90 the length argument is 2.
      payload = payload + C1Packet.ConvertNumberToString(HUD002Dialog360_BmaUNIT_UNIT_SWITCH, HUD002Dialog360_BmaUNIT_UNIT_SWITCH_MaxParameterSize, HUD002Dialog360_BmaUNIT_UNIT_SWITCH.ToString().Length);
      payload = payload + C1Packet.ConvertNumberToString(HUD002Dialog360_BmaUNIT_UNIT_POE_SWITCH_ERROR, HUD002Dialog360_BmaUNIT_UNIT_POE_SWITCH_ERROR_MaxParameterSize, HUD002Dialog360_BmaUNIT_UNIT_POE_SWITCH_ERROR.ToString().Length);
      payload = payload + C1Packet.ConvertNumberToString(HUD002Dialog360_BmaUNIT_UNIT_POE_INJECTOR_ERROR, HUD002Dialog360_BmaUNIT_UNIT_POE_INJECTOR_ERROR_MaxParameterSize, HUD002Dialog360_BmaUNIT_UNIT_POE_INJECTOR_ERROR.ToString().Length);
      payload = payload + C1Packet.ConvertNumberToString(HUD002Dialog360_BmaUNIT_UNIT_POE_INJECTOR_POWER, HUD002Dialog360_BmaUNIT_UNIT_POE_INJECTOR_POWER_MaxParameterSize, HUD002Dialog360_BmaUNIT_UNIT_POE_INJECTOR_POWER.ToString().Length);
    }
    #endregion



    #region Set Command Payload Handling.
    /// <summary>
    /// Reads the layout by fixed offsets: model at 0, serial at 32, board number at 64, then the
    /// four numeric fields from offset 96. A payload shorter than 96 characters makes Substring
    /// throw ArgumentOutOfRangeException.
    /// </summary>
    public virtual void SetEPACommandPayload(string payload) {
      int i = 0;
      // Trim('\0') strips NUL padding from both ends, so a read value is at most 32 characters and
      // always passes validation.
      HUD002Dialog360_BmaUNIT_UNIT_MODEL = payload.Substring(i, 32).Trim('\0');
      i += 32;

      HUD002Dialog360_BmaUNIT_UNIT_SN = payload.Substring(i, 32).Trim('\0');
      i += 32;

      HUD002Dialog360_BmaUNIT_UNIT_PCB_NUMBER = payload.Substring(i, 32).Trim('\0');
      i += 32;
      // i is passed by ref, so each numeric read continues where the previous one stopped.
      // Convert.ToByte throws OverflowException for a number outside 0..255.
      HUD002Dialog360_BmaUNIT_UNIT_SWITCH = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref i, HUD002Dialog360_BmaUNIT_UNIT_SWITCH_MaxParameterSize));

      HUD002Dialog360_BmaUNIT_UNIT_POE_SWITCH_ERROR = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref i, HUD002Dialog360_BmaUNIT_UNIT_POE_SWITCH_ERROR_MaxParameterSize));

      HUD002Dialog360_BmaUNIT_UNIT_POE_INJECTOR_ERROR = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref i, HUD002Dialog360_BmaUNIT_UNIT_POE_INJECTOR_ERROR_MaxParameterSize));

      // The setter then clamps the byte into 36..90, so a read value of 120 is stored as 90 and 10
      // as 36. Reads that equal the stored value change nothing.
      HUD002Dialog360_BmaUNIT_UNIT_POE_INJECTOR_POWER = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref i, HUD002Dialog360_BmaUNIT_UNIT_POE_INJECTOR_POWER_MaxParameterSize));
    }
    #endregion

    #region Property Value Validation Set methods.
    /// <summary>
    /// With false, setters still store values but raise no PropertyChanged. Bulk loads can turn it
    /// off and restore it with the default argument.
    /// </summary>
    public virtual void SetSendNotification(bool send=true) {
      _SendNotification = send;
    }
    #endregion



    #region Property Value Validation Methods.
    /// <summary>
    /// Null fails; any length from 0 to 32 passes, so the empty string is valid.
    /// </summary>
    protected bool IsValidHUD002Dialog360_BmaUNIT_UNIT_MODEL(String hud002dialog360_bmaunit_unit_model) {
      bool valid = true;
      if(hud002dialog360_bmaunit_unit_model == null || hud002dialog360_bmaunit_unit_model.Length < 0 || hud002dialog360_bmaunit_unit_model.Length > 32) {
        valid = false;
      } // End of Length Bounds test.
      return valid;
    }

    protected bool IsValidHUD002Dialog360_BmaUNIT_UNIT_SN(String hud002dialog360_bmaunit_unit_sn) {
      bool valid = true;
      if(hud002dialog360_bmaunit_unit_sn == null || hud002dialog360_bmaunit_unit_sn.Length < 0 || hud002dialog360_bmaunit_unit_sn.Length > 32) {
        valid = false;
      } // End of Length Bounds test.
      return valid;
    }

    protected bool IsValidHUD002Dialog360_BmaUNIT_UNIT_PCB_NUMBER(String hud002dialog360_bmaunit_unit_pcb_number) {
      bool valid = true;
      if(hud002dialog360_bmaunit_unit_pcb_number == null || hud002dialog360_bmaunit_unit_pcb_number.Length < 0 || hud002dialog360_bmaunit_unit_pcb_number.Length > 32) {
        valid = false;
      } // End of Length Bounds test.
      return valid;
    }

    /// <summary>
    /// Accepts exactly 0 and 1. The switch setter clamps before calling this, so a clamped value
    /// always passes.
    /// </summary>
    protected bool IsValidHUD002Dialog360_BmaUNIT_UNIT_SWITCH(Byte hud002dialog360_bmaunit_unit_switch) {
      bool valid = true;
      // All Integer types are inherently bounded on upper end by storage size.

      if(hud002dialog360_bmaunit_unit_switch < 0 || hud002dialog360_bmaunit_unit_switch > 1) {
        valid = false;
      } // End of Inclusive Bounds test.

      else if((hud002dialog360_bmaunit_unit_switch % 1 != 0) && (hud002dialog360_bmaunit_unit_switch != 1)) {
        valid = false;
      }
      return valid;
    }

    protected bool IsValidHUD002Dialog360_BmaUNIT_UNIT_POE_SWITCH_ERROR(Byte hud002dialog360_bmaunit_unit_poe_switch_error) {
      bool valid = true;
      // All Integer types are inherently bounded on upper end by storage size.

      if(hud002dialog360_bmaunit_unit_poe_switch_error < 0 || hud002dialog360_bmaunit_unit_poe_switch_error > 1) {
        valid = false;
      } // End of Inclusive Bounds test.

      else if((hud002dialog360_bmaunit_unit_poe_switch_error % 1 != 0) && (hud002dialog360_bmaunit_unit_poe_switch_error != 1)) {
        valid = false;
      }
      return valid;
    }

    protected bool IsValidHUD002Dialog360_BmaUNIT_UNIT_POE_INJECTOR_ERROR(Byte hud002dialog360_bmaunit_unit_poe_injector_error) {
      bool valid = true;
      // All Integer types are inherently bounded on upper end by storage size.

      if(hud002dialog360_bmaunit_unit_poe_injector_error < 0 || hud002dialog360_bmaunit_unit_poe_injector_error > 1) {
        valid = false;
      } // End of Inclusive Bounds test.

      else if((hud002dialog360_bmaunit_unit_poe_injector_error % 1 != 0) && (hud002dialog360_bmaunit_unit_poe_injector_error != 1)) {
        valid = false;
      }
      return valid;
    }

    /// <summary>
    /// Accepts 36..90 inclusive, the same range the power setter clamps to.
    /// </summary>
    protected bool IsValidHUD002Dialog360_BmaUNIT_UNIT_POE_INJECTOR_POWER(Byte hud002dialog360_bmaunit_unit_poe_injector_power) {
      bool valid = true;
      // All Integer types are inherently bounded on upper end by storage size.

      if(hud002dialog360_bmaunit_unit_poe_injector_power < 36 || hud002dialog360_bmaunit_unit_poe_injector_power > 90) {
        valid = false;
      } // End of Inclusive Bounds test.

      else if(((hud002dialog360_bmaunit_unit_poe_injector_power - 36) % 1 != 0) && (hud002dialog360_bmaunit_unit_poe_injector_power != 90)) {
        valid = false;
      }
      return valid;
    }

    /// <summary>
    /// Accepts 0 through 4294967040 inclusive, the same upper bound the ID setter clamps to.
    /// </summary>
    protected bool IsValidID(UInt32 id) {
      bool valid = true;
      // All Integer types are inherently bounded on upper end by storage size.

      if(id < 0 || id > 4294967040) {
        valid = false;
      } // End of Inclusive Bounds test.

      else if((id % 1 != 0) && (id != 4294967040)) {
        valid = false;
      }
      return valid;
    }

    /// <summary>
    /// Null fails; lengths 0 to 255 pass.
    /// </summary>
    protected bool IsValidRmrLabel(String rmrlabel) {
      bool valid = true;
      if(rmrlabel == null || rmrlabel.Length < 0 || rmrlabel.Length > 255) {
        valid = false;
      } // End of Length Bounds test.
      return valid;
    }

    protected bool IsValidRmrType(String rmrtype) {
      bool valid = true;
      if(rmrtype == null || rmrtype.Length < 0 || rmrtype.Length > 255) {
        valid = false;
      } // End of Length Bounds test.
      return valid;
    }

    #endregion
  } // End of class CHUD002Dialog360_BmaUNIT

} // End of namespace EPATimpProtocol_V8
