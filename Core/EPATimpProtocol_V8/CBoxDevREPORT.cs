using System;
using System.ComponentModel;
using System.Collections.Generic;
using System.Xml.Linq;
using System.Xml.XPath;
using System.Security.Cryptography;
using System.Runtime.InteropServices;

namespace EPATimpProtocol_V8
{
	 /// <summary>
	 /// Status and clock report block, addressed as sub-block 14. Its two report fields are strings
	 /// with no range clamp.
	 /// </summary>
	 public class CBoxDevREPORT : INotifyPropertyChanged
	 {
		  #region Variables
		  /// <summary>
		  /// Actual data structure
		  /// </summary>
		  [StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)]
		  struct SBoxDevREPORT {
				/// <summary>
				/// IsValidREPORT_BSTATUS accepts only the empty string, so the setter can only ever
				/// store "".
				/// </summary>
				public string REPORT_BSTATUS;
				/// <summary>
				/// It follows the same rule as REPORT_BSTATUS: only the empty string passes
				/// validation.
				/// </summary>
				public string REPORT_BCLOCK;
				public uint ID;
				public string RmrLabel;
				public string RmrType;
		  }
		  /// <summary>
		  /// Only the properties below write to this struct, so every stored value has passed their
		  /// validation.
		  /// </summary>
		  private SBoxDevREPORT _BoxDevREPORT;

		  /// <summary>
		  /// Unknown nodes or attributes - Holds items that are not recognize so they can be returned rather then lost
		  /// </summary>
		  protected List<XElement> _UnknownNodes = new();
		  /// <summary>
		  /// These two lists are never filled or read in this class; they are kept for callers that
		  /// handle the XML.
		  /// </summary>
		  protected List<XAttribute> _UnknownAttributes = new();

		  /// <summary>
		  /// Send property change notification if true, Used for batch changes
		  /// </summary>
		  protected bool _SendNotification = true;
		  #endregion

		  #region Constructors
		  /// <summary>
		  /// All four string fields start as null in the struct. They are set to empty before
		  /// SetDefaultValues so the setters compare against real strings.
		  /// </summary>
		  public CBoxDevREPORT(){
				_BoxDevREPORT.REPORT_BSTATUS = String.Empty;
				_BoxDevREPORT.REPORT_BCLOCK = String.Empty;
				_BoxDevREPORT.RmrLabel = String.Empty;
				_BoxDevREPORT.RmrType = String.Empty;
				SetDefaultValues();
		  }

		  /// <summary>
		  /// Copy Constructor
		  /// </summary>
		  /// <param name="boxdevreport">Copy Values from</param>
		  public CBoxDevREPORT(CBoxDevREPORT boxdevreport) : this() {
				// The defaults run first, then each source value goes through its setter and
				// raises a notification.
				SetValues(boxdevreport);
		  }

		  /// <summary>
		  /// Destructor
		  /// </summary>
		  ~CBoxDevREPORT() {
		  }
		  #endregion

		  #region Generated CCL Class Properties

		  /// <summary>
		  /// Property of the class
		  /// </summary>
		  public string REPORT_BSTATUS {
				get { return _BoxDevREPORT.REPORT_BSTATUS; }
				set {
					 // A value equal to the stored one skips validation, but the notification
					 // below still fires.
					 if (value != _BoxDevREPORT.REPORT_BSTATUS) {
						  string val = value;
						  // Because validation accepts only "", any non-empty assignment is
						  // dropped silently.
						  if(IsValidREPORT_BSTATUS(val)) {
								_BoxDevREPORT.REPORT_BSTATUS = val;
						  }
					 }
					 if(_SendNotification) OnPropertyChanged("REPORT_BSTATUS");
				}
		  }
		  /// <summary>
		  /// Property of the class
		  /// </summary>
		  public string REPORT_BCLOCK {
				get { return _BoxDevREPORT.REPORT_BCLOCK; }
				set {
					 // The same applies here: a non-empty clock string is never stored, yet the
					 // notification still fires.
					 if (value != _BoxDevREPORT.REPORT_BCLOCK) {
						  string val = value;
						  if(IsValidREPORT_BCLOCK(val)) {
								_BoxDevREPORT.REPORT_BCLOCK = val;
						  }
					 }
					 if(_SendNotification) OnPropertyChanged("REPORT_BCLOCK");
				}
		  }
		  /// <summary>
		  /// Property of the class, The node id of the device.
		  /// </summary>
		  public uint ID {
				get { return _BoxDevREPORT.ID; }
				set {
					 if (value != _BoxDevREPORT.ID) {
						  uint val = value;
						  // Clamps before validating, so 4294967295 is stored as 4294967040.
						  if(val > 4294967040) {
								val = 4294967040;
						  }
						  if(val < 0) {
								val = 0;
						  }
						  if(IsValidID(val)) {
								_BoxDevREPORT.ID = val;
						  }
					 }
					 if(_SendNotification) OnPropertyChanged("ID");
				}
		  }
		  /// <summary>
		  /// Property of the class
		  /// </summary>
		  public string RmrLabel {
				get { return _BoxDevREPORT.RmrLabel; }
				set {
					 // Null or a string over 255 characters leaves the old label in place.
					 if (value != _BoxDevREPORT.RmrLabel) {
						  string val = value;
						  if(IsValidRmrLabel(val)) {
								_BoxDevREPORT.RmrLabel = val;
						  }
					 }
					 if(_SendNotification) OnPropertyChanged("RmrLabel");
				}
		  }
		  /// <summary>
		  /// Property of the class
		  /// </summary>
		  public string RmrType {
				get { return _BoxDevREPORT.RmrType; }
				set {
					 // Follows the same 0 to 255 character rule as RmrLabel.
					 if (value != _BoxDevREPORT.RmrType) {
						  string val = value;
						  if(IsValidRmrType(val)) {
								_BoxDevREPORT.RmrType = val;
						  }
					 }
					 if(_SendNotification) OnPropertyChanged("RmrType");
				}
		  }

		  #region Generated CCL Class Properties Statics

		  /// <summary>
		  /// EPA Specific Values - ParameterNumber of REPORT_BSTATUS
		  /// </summary>
		  public static uint REPORT_BSTATUS_ParameterNumber {
				get { return 1; }
		  }
		  /// <summary>
		  /// EPA Specific Values - MaxParameterSize of REPORT_BSTATUS
		  /// </summary>
		  public static uint REPORT_BSTATUS_MaxParameterSize {
				// A size of 0 adds nothing to the length reported by GetEPAPayloadLength.
				get { return 0; }
		  }
		  /// <summary>
		  /// EPA Specific Values - PropertyID of REPORT_BSTATUS
		  /// </summary>
		  public static uint REPORT_BSTATUS_PropertyID {
				get { return 4528; }
		  }
		  /// <summary>
		  /// EPA Specific Values - ParameterNumber of REPORT_BCLOCK
		  /// </summary>
		  public static uint REPORT_BCLOCK_ParameterNumber {
				// The report fields take parameter numbers 1 and 2, in the same order they are
				// appended to the command payload.
				get { return 2; }
		  }
		  /// <summary>
		  /// EPA Specific Values - MaxParameterSize of REPORT_BCLOCK
		  /// </summary>
		  public static uint REPORT_BCLOCK_MaxParameterSize {
				get { return 0; }
		  }
		  /// <summary>
		  /// EPA Specific Values - PropertyID of REPORT_BCLOCK
		  /// </summary>
		  public static uint REPORT_BCLOCK_PropertyID {
				get { return 4529; }
		  }
		  /// <summary>
		  /// EPA Specific Values - ParameterNumber of ID
		  /// </summary>
		  public static uint ID_ParameterNumber {
				get { return 0; }
		  }
		  /// <summary>
		  /// EPA Specific Values - MaxParameterSize of ID
		  /// </summary>
		  public static uint ID_MaxParameterSize {
				get { return 0; }
		  }
		  /// <summary>
		  /// EPA Specific Values - PropertyID of ID
		  /// </summary>
		  public static uint ID_PropertyID {
				get { return 5480; }
		  }
		  /// <summary>
		  /// EPA Specific Values - ParameterNumber of RmrLabel
		  /// </summary>
		  public static uint RmrLabel_ParameterNumber {
				get { return 0; }
		  }
		  /// <summary>
		  /// EPA Specific Values - MaxParameterSize of RmrLabel
		  /// </summary>
		  public static uint RmrLabel_MaxParameterSize {
				get { return 0; }
		  }
		  /// <summary>
		  /// EPA Specific Values - PropertyID of RmrLabel
		  /// </summary>
		  public static uint RmrLabel_PropertyID {
				get { return 65538; }
		  }
		  /// <summary>
		  /// EPA Specific Values - ParameterNumber of RmrType
		  /// </summary>
		  public static uint RmrType_ParameterNumber {
				get { return 0; }
		  }
		  /// <summary>
		  /// EPA Specific Values - MaxParameterSize of RmrType
		  /// </summary>
		  public static uint RmrType_MaxParameterSize {
				get { return 0; }
		  }
		  /// <summary>
		  /// EPA Specific Values - PropertyID of RmrType
		  /// </summary>
		  public static uint RmrType_PropertyID {
				get { return 65539; }
		  }
		  #endregion Generated CCL Class Properties Statics

		  #endregion Generated CCL Class Properties

		  #region public Functions

		  /// <summary>
		  /// Set values to their default values
		  /// </summary>
		  public virtual void SetDefaultValues() {
				// These empty defaults are the only values the report setters accept.
				REPORT_BSTATUS = "";
				REPORT_BCLOCK = "";
				ID = 0;
				RmrLabel = "";
				RmrType = "";
		  }

		  /// <summary>
		  /// Set each value in this class to the values specified by the passed in class
		  /// </summary>
		  /// <param name="boxdevreport">Class to copy value from</param>
		  public void SetValues(CBoxDevREPORT boxdevreport) {
				// Copies through the setters, so a source holding non-empty report strings still
				// leaves them empty here.
				REPORT_BSTATUS = boxdevreport.REPORT_BSTATUS;
				REPORT_BCLOCK = boxdevreport.REPORT_BCLOCK;
				ID = boxdevreport.ID;
				RmrLabel = boxdevreport.RmrLabel;
				RmrType = boxdevreport.RmrType;
		  }

		  /// <summary>
		  /// Check all properties to see if they are equal
		  /// </summary>
		  /// <param name="other"></param>
		  /// <returns>true if equal</returns>
		  public override bool Equals(object other) {
				// Compares all five stored fields.
				return other is CBoxDevREPORT && _BoxDevREPORT.REPORT_BSTATUS == ((CBoxDevREPORT)other)._BoxDevREPORT.REPORT_BSTATUS && _BoxDevREPORT.REPORT_BCLOCK == ((CBoxDevREPORT)other)._BoxDevREPORT.REPORT_BCLOCK && _BoxDevREPORT.ID == ((CBoxDevREPORT)other)._BoxDevREPORT.ID && _BoxDevREPORT.RmrLabel == ((CBoxDevREPORT)other)._BoxDevREPORT.RmrLabel && _BoxDevREPORT.RmrType == ((CBoxDevREPORT)other)._BoxDevREPORT.RmrType;
		  }

		  /// <summary>
		  /// Get the Hashcode for this class
		  /// </summary>
		  /// <returns>Returns the Hashcode</returns>
		  public override int GetHashCode() {
				return base.GetHashCode();
		  }

		  /// <summary>
		  /// Check if any properties are within range/valid
		  /// </summary>
		  /// <returns>true if valid</returns>
		  public virtual bool IsValid() {
				// The checks are combined with OR, so the result is true as soon as any one field
				// passes.
				return IsValidREPORT_BSTATUS(_BoxDevREPORT.REPORT_BSTATUS) || IsValidREPORT_BCLOCK(_BoxDevREPORT.REPORT_BCLOCK) || IsValidID(_BoxDevREPORT.ID) || IsValidRmrLabel(_BoxDevREPORT.RmrLabel) || IsValidRmrType(_BoxDevREPORT.RmrType);
		  }

		  #region Generated GetEPAConfigString
		  /// <summary>
		  /// Returns the EPA Config String
		  /// </summary>
		  /// <param name="configString"></param>
		  public virtual void GetEPAConfigString(ref string configString) {
				// Builds the line prefix. For example, ID 12 gives "14,12,". The overload below
				// appends nothing.
				string configBeginning = String.Format("{0},{1},", 14, ID);
				GetEPAConfigString(configBeginning, ref configString);
		  }

		  /// <summary>
		  /// Overriden EPA Config String
		  /// </summary>
		  /// <param name="configBeginning">The contructed config beginning of line for this field</param>
		  /// <param name="configString">Appended config for this class</param>
		  public virtual void GetEPAConfigString(string configBeginning, ref string configString) {

		  }
		  #endregion Generated GetEPAConfigString

		  #region Generated GetEPAGroupConfigString
		  public virtual void GetEPAGroupConfigString(ref string configString) {
				// This replaces configString rather than appending to it. For example, ID 12 gives
				// "14,12".
				configString = String.Format("{0},{1}", 14, ID);
		  }
		  #endregion Generated GetEPAGroupConfigString

		  #region Generated GetEpaMacroString
		  public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring) {
				// The result is always empty for this block.
				macrostring = String.Empty;
				string p = String.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);

				//BOXDEVREPORT
				if (subBlockNumber == 14) {
						
				}
		  }
		  #endregion Generated GetEpaMacroString

		  #region Generated GetEPAPayloadLengths
		  public virtual void GetEPAPayloadLength(ref string payloadLength) {
				// 0 plus 0 plus 0, so the length string is "0".
				uint payloadsize = REPORT_BSTATUS_MaxParameterSize + REPORT_BCLOCK_MaxParameterSize + ID_MaxParameterSize;
				payloadLength = string.Format("{0}", payloadsize);
		  }
		  #endregion Generated GetEPAPayloadLengths

		  #region Generated GetEPACommandPayload/SetEPACommandPayload
		  public virtual void GetEPACommandPayload(ref string payload) {
				// The strings are appended raw, with no separator or size, status first and then
				// clock.
				payload = payload + REPORT_BSTATUS;
				payload = payload + REPORT_BCLOCK;
				
		  }

		  /// <summary>
		  /// Parsing is not done here, so the report fields keep their current values.
		  /// </summary>
		  public virtual void SetEPACommandPayload(string payload) {
				
		  }
		  #endregion Generated GetEPACommandPayload

		  /// <summary>
		  /// Sets the sending or non-sending of notification when a property is changed
		  /// </summary>
		  /// <param name="send">Send if true</param>
		  public virtual void SetSendNotification(bool send = true) {
				// Setting this false lets several properties change without events. Setting it
				// back does not replay the skipped ones.
				_SendNotification = send;
		  }
		  #endregion

		  #region protected Functions

		  /// <summary>
		  /// Checks if a value for REPORT_BSTATUS is valid.  This method is used by the REPORT_BSTATUS property to know if it
		  /// can set the value or not.	Min / Max or other checkes can be added to the REPORT_BSTATUS property.
		  /// </summary>
		  /// <param name="report_bstatus">The value being checked for min and max</param>
		  /// <returns>True if valid value</returns>
		  protected bool IsValidREPORT_BSTATUS(string report_bstatus) {
				bool valid = true;
				// A length above 0 fails, so only the empty string is valid.
				if (report_bstatus == null || report_bstatus.Length < 0 || report_bstatus.Length > 0) {
					 valid = false;
				}
				return valid;
		  }

		  /// <summary>
		  /// Checks if a value for REPORT_BCLOCK is valid.  This method is used by the REPORT_BCLOCK property to know if it
		  /// can set the value or not.	Min / Max or other checkes can be added to the REPORT_BCLOCK property.
		  /// </summary>
		  /// <param name="report_bclock">The value being checked for min and max</param>
		  /// <returns>True if valid value</returns>
		  protected bool IsValidREPORT_BCLOCK(string report_bclock) {
				bool valid = true;
				// Follows the same bounds as REPORT_BSTATUS: null or any non-empty string is
				// rejected.
				if (report_bclock == null || report_bclock.Length < 0 || report_bclock.Length > 0) {
					 valid = false;
				}
				return valid;
		  }

		  /// <summary>
		  /// Checks if a value for ID is valid.  This method is used by the ID property to know if it
		  /// can set the value or not.	Min / Max or other checkes can be added to the ID property.
		  /// </summary>
		  /// <param name="id">The value being checked for min and max</param>
		  /// <returns>True if valid value</returns>
		  protected bool IsValidID(uint id) {
				bool valid = true;
				// The only real limit here is the upper bound of 4294967040.
				if (id < 0 || id > 4294967040) {
					 valid = false;
				}else if ((id-0) % 1 != 0 && id != 4294967040) {
					 valid = false;
				}
				return valid;
		  }

		  /// <summary>
		  /// Checks if a value for RmrLabel is valid.  This method is used by the RmrLabel property to know if it
		  /// can set the value or not.	Min / Max or other checkes can be added to the RmrLabel property.
		  /// </summary>
		  /// <param name="rmrlabel">The value being checked for min and max</param>
		  /// <returns>True if valid value</returns>
		  protected bool IsValidRmrLabel(string rmrlabel) {
				bool valid = true;
				// Null is rejected. The empty string is accepted.
				if (rmrlabel == null || rmrlabel.Length < 0 || rmrlabel.Length > 255) {
					 valid = false;
				}
				return valid;
		  }

		  /// <summary>
		  /// Checks if a value for RmrType is valid.  This method is used by the RmrType property to know if it
		  /// can set the value or not.	Min / Max or other checkes can be added to the RmrType property.
		  /// </summary>
		  /// <param name="rmrtype">The value being checked for min and max</param>
		  /// <returns>True if valid value</returns>
		  protected bool IsValidRmrType(string rmrtype) {
				bool valid = true;
				if (rmrtype == null || rmrtype.Length < 0 || rmrtype.Length > 255) {
					 valid = false;
				}
				return valid;
		  }
		  #endregion

		  #region public Events
		  /// <summary>
		  /// Event signaled if a property has changed
		  /// </summary>
		  public virtual event PropertyChangedEventHandler? PropertyChanged;
		  /// <summary>
		  /// Checks if an event has been registered, then sends it if true and send notification is true
		  /// </summary>
		  /// <param name="name">Property that has been changed</param>
		  protected virtual void OnPropertyChanged(string name) {
				// Checks the flag again, so a call from a subclass also respects
				// SetSendNotification(false).
				if(PropertyChanged != null && _SendNotification){
					 PropertyChanged(this, new PropertyChangedEventArgs(name));
				}
		  }

		  #endregion
	 }
}
