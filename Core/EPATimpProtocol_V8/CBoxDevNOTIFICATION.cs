using System;
using System.ComponentModel;
using System.Collections.Generic;
using System.Xml.Linq;
using System.Xml.XPath;
using System.Security.Cryptography;
using System.Runtime.InteropServices;
using PelreTix;

namespace EPATimpProtocol_V8
{
	 /// <summary>
	 /// Settings block for the notification button, addressed as sub-block 8 in the config, group
	 /// and macro strings. Properties are clamped and validated on set, and each set raises
	 /// PropertyChanged while notifications are enabled.
	 /// </summary>
	 public class CBoxDevNOTIFICATION : INotifyPropertyChanged
	 {
		  #region Variables
		  /// <summary>
		  /// Actual data structure
		  /// </summary>
		  [StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)]
		  struct SBoxDevNOTIFICATION {
				/// <summary>
				/// Kept in the range 1 to 5 by the NOTIFICATION_BUTTON setter.
				/// </summary>
				public byte NOTIFICATION_BUTTON;
				/// <summary>
				/// Capped at 4294967040 by the ID setter. It leads every config and group line this
				/// block writes.
				/// </summary>
				public uint ID;
				public string RmrLabel;
				public string RmrType;
		  }
		  /// <summary>
		  /// Only the properties below write to this struct, so every stored value has passed their
		  /// clamp and validation.
		  /// </summary>
		  private SBoxDevNOTIFICATION _BoxDevNOTIFICATION;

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
		  /// The string fields start as null in the struct. They are set to empty before
		  /// SetDefaultValues so its first comparisons in the setters run against a real string.
		  /// </summary>
		  public CBoxDevNOTIFICATION(){
				_BoxDevNOTIFICATION.RmrLabel = String.Empty;
				_BoxDevNOTIFICATION.RmrType = String.Empty;
				// This goes through the setters, so PropertyChanged fires for each default. Nobody
				// can have subscribed inside the constructor, so no handler runs yet.
				SetDefaultValues();
		  }

		  /// <summary>
		  /// Copy Constructor
		  /// </summary>
		  /// <param name="boxdevnotification">Copy Values from</param>
		  public CBoxDevNOTIFICATION(CBoxDevNOTIFICATION boxdevnotification) : this() {
				// The defaults are applied by this() first, then overwritten field by field. Each
				// assignment goes through the setter and raises its own notification.
				SetValues(boxdevnotification);
		  }

		  /// <summary>
		  /// Destructor
		  /// </summary>
		  ~CBoxDevNOTIFICATION() {
		  }
		  #endregion

		  #region Generated CCL Class Properties

		  /// <summary>
		  /// Property of the class
		  /// </summary>
		  public byte NOTIFICATION_BUTTON {
				get { return _BoxDevNOTIFICATION.NOTIFICATION_BUTTON; }
				set {
					 // A value equal to the stored one skips the clamp and store, but the
					 // notification below still fires.
					 if (value != _BoxDevNOTIFICATION.NOTIFICATION_BUTTON) {
						  byte val = value;
						  // Out-of-range input is clamped, not rejected. For example 9 is stored
						  // as 5 and 0 is stored as 1.
						  if(val > 5) {
								val = 5;
						  }
						  if(val < 1) {
								val = 1;
						  }
						  // After clamping, the check passes for every byte, so a changed value is
						  // always stored.
						  if(IsValidNOTIFICATION_BUTTON(val)) {
								_BoxDevNOTIFICATION.NOTIFICATION_BUTTON = val;
						  }
					 }
					 // This fires on every assignment, even when nothing changed.
					 if(_SendNotification) OnPropertyChanged("NOTIFICATION_BUTTON");
				}
		  }
		  /// <summary>
		  /// Property of the class, The node id of the device.
		  /// </summary>
		  public uint ID {
				get { return _BoxDevNOTIFICATION.ID; }
				set {
					 // Clamping comes before validation, so 4294967295 is stored as 4294967040
					 // rather than refused.
					 if (value != _BoxDevNOTIFICATION.ID) {
						  uint val = value;
						  if(val > 4294967040) {
								val = 4294967040;
						  }
						  if(val < 0) {
								val = 0;
						  }
						  if(IsValidID(val)) {
								_BoxDevNOTIFICATION.ID = val;
						  }
					 }
					 if(_SendNotification) OnPropertyChanged("ID");
				}
		  }
		  /// <summary>
		  /// Property of the class
		  /// </summary>
		  public string RmrLabel {
				get { return _BoxDevNOTIFICATION.RmrLabel; }
				set {
					 // A null value differs from any stored string, but IsValidRmrLabel rejects
					 // it, so the old label stays. The notification still fires.
					 if (value != _BoxDevNOTIFICATION.RmrLabel) {
						  string val = value;
						  // Only strings of 0 to 255 characters are stored. Longer ones are
						  // dropped silently and not truncated.
						  if(IsValidRmrLabel(val)) {
								_BoxDevNOTIFICATION.RmrLabel = val;
						  }
					 }
					 if(_SendNotification) OnPropertyChanged("RmrLabel");
				}
		  }
		  /// <summary>
		  /// Property of the class
		  /// </summary>
		  public string RmrType {
				get { return _BoxDevNOTIFICATION.RmrType; }
				set {
					 // Follows the same rule as RmrLabel: null or longer than 255 characters
					 // leaves the old value in place.
					 if (value != _BoxDevNOTIFICATION.RmrType) {
						  string val = value;
						  if(IsValidRmrType(val)) {
								_BoxDevNOTIFICATION.RmrType = val;
						  }
					 }
					 if(_SendNotification) OnPropertyChanged("RmrType");
				}
		  }

		  #region Generated CCL Class Properties Statics

		  /// <summary>
		  /// EPA Specific Values - ParameterNumber of NOTIFICATION_BUTTON
		  /// </summary>
		  public static uint NOTIFICATION_BUTTON_ParameterNumber {
				get { return 1; }
		  }
		  /// <summary>
		  /// EPA Specific Values - MaxParameterSize of NOTIFICATION_BUTTON
		  /// </summary>
		  public static uint NOTIFICATION_BUTTON_MaxParameterSize {
				// A size of 0 means the payload length counts nothing for this field.
				get { return 0; }
		  }
		  /// <summary>
		  /// EPA Specific Values - PropertyID of NOTIFICATION_BUTTON
		  /// </summary>
		  public static uint NOTIFICATION_BUTTON_PropertyID {
				get { return 4503; }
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
				// Runs each field through its setter, so defaults obey the same clamps as any
				// caller's value.
				NOTIFICATION_BUTTON = 1;
				ID = 0;
				RmrLabel = "";
				RmrType = "";
		  }

		  /// <summary>
		  /// Set each value in this class to the values specified by the passed in class
		  /// </summary>
		  /// <param name="boxdevnotification">Class to copy value from</param>
		  public void SetValues(CBoxDevNOTIFICATION boxdevnotification) {
				// Copies through the setters, so the source's values are clamped and validated
				// again on the way in.
				NOTIFICATION_BUTTON = boxdevnotification.NOTIFICATION_BUTTON;
				ID = boxdevnotification.ID;
				RmrLabel = boxdevnotification.RmrLabel;
				RmrType = boxdevnotification.RmrType;
		  }

		  /// <summary>
		  /// Check all properties to see if they are equal
		  /// </summary>
		  /// <param name="other"></param>
		  /// <returns>true if equal</returns>
		  public override bool Equals(object other) {
				// Compares the stored field values, so two instances with the same four fields are
				// equal.
				return other is CBoxDevNOTIFICATION && _BoxDevNOTIFICATION.NOTIFICATION_BUTTON == ((CBoxDevNOTIFICATION)other)._BoxDevNOTIFICATION.NOTIFICATION_BUTTON && _BoxDevNOTIFICATION.ID == ((CBoxDevNOTIFICATION)other)._BoxDevNOTIFICATION.ID && _BoxDevNOTIFICATION.RmrLabel == ((CBoxDevNOTIFICATION)other)._BoxDevNOTIFICATION.RmrLabel && _BoxDevNOTIFICATION.RmrType == ((CBoxDevNOTIFICATION)other)._BoxDevNOTIFICATION.RmrType;
		  }

		  /// <summary>
		  /// Get the Hashcode for this class
		  /// </summary>
		  /// <returns>Returns the Hashcode</returns>
		  public override int GetHashCode() {
				return HashCode.Combine(_BoxDevNOTIFICATION.NOTIFICATION_BUTTON, _BoxDevNOTIFICATION.ID, _BoxDevNOTIFICATION.RmrLabel, _BoxDevNOTIFICATION.RmrType);
		  }

		  /// <summary>
		  /// Check if any properties are within range/valid
		  /// </summary>
		  /// <returns>true if valid</returns>
		  public virtual bool IsValid() {
				// The checks are combined with OR, so the result is true as soon as any one field
				// passes.
				return IsValidNOTIFICATION_BUTTON(_BoxDevNOTIFICATION.NOTIFICATION_BUTTON) || IsValidID(_BoxDevNOTIFICATION.ID) || IsValidRmrLabel(_BoxDevNOTIFICATION.RmrLabel) || IsValidRmrType(_BoxDevNOTIFICATION.RmrType);
		  }

		  #region Generated GetEPAConfigString
		  /// <summary>
		  /// Returns the EPA Config String
		  /// </summary>
		  /// <param name="configString"></param>
		  public virtual void GetEPAConfigString(ref string configString) {
				// Builds the line prefix from sub-block 8 and the node id. For example, ID 12
				// gives "8,12,".
				string configBeginning = String.Format("{0},{1},", 8, ID);
				// The overload below appends nothing for this block, so configString comes back
				// unchanged.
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
				// "8,12".
				configString = String.Format("{0},{1}", 8, ID);
		  }
		  #endregion Generated GetEPAGroupConfigString

		  #region Generated GetEpaMacroString
		  public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring) {
				// The result is always empty for this block, whatever sub-block or parameter
				// number is asked for.
				macrostring = String.Empty;
				string p = String.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);

				//BOXDEVNOTIFICATION
				if (subBlockNumber == 8) {
						
				}
		  }
		  #endregion Generated GetEpaMacroString

		  #region Generated GetEPAPayloadLengths
		  public virtual void GetEPAPayloadLength(ref string payloadLength) {
				// Both sizes are 0, so the length string is "0".
				uint payloadsize = NOTIFICATION_BUTTON_MaxParameterSize + ID_MaxParameterSize;
				payloadLength = string.Format("{0}", payloadsize);
		  }
		  #endregion Generated GetEPAPayloadLengths

		  #region Generated GetEPACommandPayload/SetEPACommandPayload
		  public virtual void GetEPACommandPayload(ref string payload) {
				// Appends to whatever payload already holds, passing the value, its max size and
				// its decimal digit count. For example, 3 is passed with length 1.
				payload = payload + C1Packet.ConvertNumberToString(NOTIFICATION_BUTTON, NOTIFICATION_BUTTON_MaxParameterSize, NOTIFICATION_BUTTON.ToString().Length);
				
		  }

		  public virtual void SetEPACommandPayload(string payload) {
				// Parsing starts at the beginning of payload, so this block's field must come
				// first in it.
				int pos = 0;
				// The parsed number then goes through the setter, so it is clamped to 1 to 5 like
				// any other assignment.
				NOTIFICATION_BUTTON = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref pos, NOTIFICATION_BUTTON_MaxParameterSize));
				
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
		  /// Checks if a value for NOTIFICATION_BUTTON is valid.  This method is used by the NOTIFICATION_BUTTON property to know if it
		  /// can set the value or not.	Min / Max or other checkes can be added to the NOTIFICATION_BUTTON property.
		  /// </summary>
		  /// <param name="notification_button">The value being checked for min and max</param>
		  /// <returns>True if valid value</returns>
		  protected bool IsValidNOTIFICATION_BUTTON(byte notification_button) {
				bool valid = true;
				// Accepts 1 to 5 inclusive. The modulo check that follows passes for every
				// integer.
				if (notification_button < 1 || notification_button > 5) {
					 valid = false;
				}else if ((notification_button-1) % 1 != 0 && notification_button != 5) {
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
