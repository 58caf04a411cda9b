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
	 /// Settings block for the long-distance link flag, addressed as sub-block 19. It is the only
	 /// block here that writes a config line and a macro value.
	 /// </summary>
	 public class CBoxDevPLINK : INotifyPropertyChanged
	 {
		  #region Variables
		  /// <summary>
		  /// Actual data structure
		  /// </summary>
		  [StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)]
		  struct SBoxDevPLINK {
				/// <summary>
				/// Holds 0 or 1. The setter clamps any larger byte to 1.
				/// </summary>
				public byte PLINK_LONG_DISTANCE;
				public uint ID;
				public string RmrLabel;
				public string RmrType;
		  }
		  /// <summary>
		  /// Only the properties below write to this struct, so every stored value has passed their
		  /// clamp and validation.
		  /// </summary>
		  private SBoxDevPLINK _BoxDevPLINK;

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
		  /// The string fields start as null in the struct. They are set to empty first so the
		  /// setters called by SetDefaultValues compare against real strings.
		  /// </summary>
		  public CBoxDevPLINK(){
				_BoxDevPLINK.RmrLabel = String.Empty;
				_BoxDevPLINK.RmrType = String.Empty;
				SetDefaultValues();
		  }

		  /// <summary>
		  /// Copy Constructor
		  /// </summary>
		  /// <param name="boxdevplink">Copy Values from</param>
		  public CBoxDevPLINK(CBoxDevPLINK boxdevplink) : this() {
				// The defaults run first, then each source value goes through its setter and
				// raises a notification.
				SetValues(boxdevplink);
		  }

		  /// <summary>
		  /// Destructor
		  /// </summary>
		  ~CBoxDevPLINK() {
		  }
		  #endregion

		  #region Generated CCL Class Properties

		  /// <summary>
		  /// Property of the class
		  /// </summary>
		  public byte PLINK_LONG_DISTANCE {
				get { return _BoxDevPLINK.PLINK_LONG_DISTANCE; }
				set {
					 // A value equal to the stored one skips the store, but the notification below
					 // still fires.
					 if (value != _BoxDevPLINK.PLINK_LONG_DISTANCE) {
						  byte val = value;
						  // Any nonzero input becomes 1. For example, 7 is stored as 1.
						  if(val > 1) {
								val = 1;
						  }
						  if(val < 0) {
								val = 0;
						  }
						  if(IsValidPLINK_LONG_DISTANCE(val)) {
								_BoxDevPLINK.PLINK_LONG_DISTANCE = val;
						  }
					 }
					 // This fires on every assignment, even when nothing changed.
					 if(_SendNotification) OnPropertyChanged("PLINK_LONG_DISTANCE");
				}
		  }
		  /// <summary>
		  /// Property of the class, The node id of the device.
		  /// </summary>
		  public uint ID {
				get { return _BoxDevPLINK.ID; }
				set {
					 if (value != _BoxDevPLINK.ID) {
						  uint val = value;
						  // Clamps before validating, so 4294967295 is stored as 4294967040.
						  if(val > 4294967040) {
								val = 4294967040;
						  }
						  if(val < 0) {
								val = 0;
						  }
						  if(IsValidID(val)) {
								_BoxDevPLINK.ID = val;
						  }
					 }
					 if(_SendNotification) OnPropertyChanged("ID");
				}
		  }
		  /// <summary>
		  /// Property of the class
		  /// </summary>
		  public string RmrLabel {
				get { return _BoxDevPLINK.RmrLabel; }
				set {
					 // Null or a string over 255 characters leaves the old label in place, but
					 // this still notifies.
					 if (value != _BoxDevPLINK.RmrLabel) {
						  string val = value;
						  if(IsValidRmrLabel(val)) {
								_BoxDevPLINK.RmrLabel = val;
						  }
					 }
					 if(_SendNotification) OnPropertyChanged("RmrLabel");
				}
		  }
		  /// <summary>
		  /// Property of the class
		  /// </summary>
		  public string RmrType {
				get { return _BoxDevPLINK.RmrType; }
				set {
					 // Follows the same rule as RmrLabel: only strings of 0 to 255 characters are
					 // stored.
					 if (value != _BoxDevPLINK.RmrType) {
						  string val = value;
						  if(IsValidRmrType(val)) {
								_BoxDevPLINK.RmrType = val;
						  }
					 }
					 if(_SendNotification) OnPropertyChanged("RmrType");
				}
		  }

		  #region Generated CCL Class Properties Statics

		  /// <summary>
		  /// EPA Specific Values - ParameterNumber of PLINK_LONG_DISTANCE
		  /// </summary>
		  public static uint PLINK_LONG_DISTANCE_ParameterNumber {
				get { return 1; }
		  }
		  /// <summary>
		  /// EPA Specific Values - MaxParameterSize of PLINK_LONG_DISTANCE
		  /// </summary>
		  public static uint PLINK_LONG_DISTANCE_MaxParameterSize {
				// Adds 3 to the length reported by GetEPAPayloadLength and is passed as the field
				// size when encoding and parsing.
				get { return 3; }
		  }
		  /// <summary>
		  /// EPA Specific Values - PropertyID of PLINK_LONG_DISTANCE
		  /// </summary>
		  public static uint PLINK_LONG_DISTANCE_PropertyID {
				get { return 4557; }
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
				// Goes through the setter, so the default 0 is validated like any input.
				PLINK_LONG_DISTANCE = 0;
				ID = 0;
				RmrLabel = "";
				RmrType = "";
		  }

		  /// <summary>
		  /// Set each value in this class to the values specified by the passed in class
		  /// </summary>
		  /// <param name="boxdevplink">Class to copy value from</param>
		  public void SetValues(CBoxDevPLINK boxdevplink) {
				// Copies through the setters, so the source's values are clamped and validated
				// again.
				PLINK_LONG_DISTANCE = boxdevplink.PLINK_LONG_DISTANCE;
				ID = boxdevplink.ID;
				RmrLabel = boxdevplink.RmrLabel;
				RmrType = boxdevplink.RmrType;
		  }

		  /// <summary>
		  /// Check all properties to see if they are equal
		  /// </summary>
		  /// <param name="other"></param>
		  /// <returns>true if equal</returns>
		  public override bool Equals(object other) {
				// Compares the stored field values, not the references.
				return other is CBoxDevPLINK && _BoxDevPLINK.PLINK_LONG_DISTANCE == ((CBoxDevPLINK)other)._BoxDevPLINK.PLINK_LONG_DISTANCE && _BoxDevPLINK.ID == ((CBoxDevPLINK)other)._BoxDevPLINK.ID && _BoxDevPLINK.RmrLabel == ((CBoxDevPLINK)other)._BoxDevPLINK.RmrLabel && _BoxDevPLINK.RmrType == ((CBoxDevPLINK)other)._BoxDevPLINK.RmrType;
		  }

		  /// <summary>
		  /// Get the Hashcode for this class
		  /// </summary>
		  /// <returns>Returns the Hashcode</returns>
		  public override int GetHashCode() {
				return HashCode.Combine(_BoxDevPLINK.PLINK_LONG_DISTANCE, _BoxDevPLINK.ID, _BoxDevPLINK.RmrLabel, _BoxDevPLINK.RmrType);
		  }

		  /// <summary>
		  /// Check if any properties are within range/valid
		  /// </summary>
		  /// <returns>true if valid</returns>
		  public virtual bool IsValid() {
				// The checks are combined with OR, so the result is true as soon as any one field
				// passes.
				return IsValidPLINK_LONG_DISTANCE(_BoxDevPLINK.PLINK_LONG_DISTANCE) || IsValidID(_BoxDevPLINK.ID) || IsValidRmrLabel(_BoxDevPLINK.RmrLabel) || IsValidRmrType(_BoxDevPLINK.RmrType);
		  }

		  #region Generated GetEPAConfigString
		  /// <summary>
		  /// Returns the EPA Config String
		  /// </summary>
		  /// <param name="configString"></param>
		  public virtual void GetEPAConfigString(ref string configString) {
				// Builds the line prefix. For example, ID 12 gives "19,12,".
				string configBeginning = String.Format("{0},{1},", 19, ID);
				GetEPAConfigString(configBeginning, ref configString);
		  }

		  /// <summary>
		  /// Overriden EPA Config String
		  /// </summary>
		  /// <param name="configBeginning">The contructed config beginning of line for this field</param>
		  /// <param name="configString">Appended config for this class</param>
		  public virtual void GetEPAConfigString(string configBeginning, ref string configString) {
				// Appends one CRLF-terminated line. For example, ID 12 with the flag set gives
				// "19,12,19,1,1" followed by CR and LF. Earlier content in configString is kept.
				configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, 19, 1, PLINK_LONG_DISTANCE);

		  }
		  #endregion Generated GetEPAConfigString

		  #region Generated GetEPAGroupConfigString
		  public virtual void GetEPAGroupConfigString(ref string configString) {
				// This replaces configString rather than appending to it. For example, ID 12 gives
				// "19,12".
				configString = String.Format("{0},{1}", 19, ID);
		  }
		  #endregion Generated GetEPAGroupConfigString

		  #region Generated GetEpaMacroString
		  public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring) {
				// The result stays empty unless the sub-block is 19 and the parameter is 1.
				macrostring = String.Empty;
				string p = String.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);

				//BOXDEVPLINK
				if (subBlockNumber == 19) {
						if(parameterNumber == 1) {
							 // Only prefix and value are used here, not p. For example, prefix "M"
							 // with the flag set gives "M,1".
							 macrostring = String.Format("{0},{1}", prefix, PLINK_LONG_DISTANCE);
						}
				}
		  }
		  #endregion Generated GetEpaMacroString

		  #region Generated GetEPAPayloadLengths
		  public virtual void GetEPAPayloadLength(ref string payloadLength) {
				// 3 plus 0, so the length string is "3".
				uint payloadsize = PLINK_LONG_DISTANCE_MaxParameterSize + ID_MaxParameterSize;
				payloadLength = string.Format("{0}", payloadsize);
		  }
		  #endregion Generated GetEPAPayloadLengths

		  #region Generated GetEPACommandPayload/SetEPACommandPayload
		  public virtual void GetEPACommandPayload(ref string payload) {
				// Appends to the existing payload, passing the value, max size 3 and its digit
				// count, which is always 1 for 0 or 1.
				payload = payload + C1Packet.ConvertNumberToString(PLINK_LONG_DISTANCE, PLINK_LONG_DISTANCE_MaxParameterSize, PLINK_LONG_DISTANCE.ToString().Length);
				
		  }

		  public virtual void SetEPACommandPayload(string payload) {
				// Reads from the start of payload, so this field must lead it.
				int pos = 0;
				// The parsed number goes through the setter, so any nonzero result is stored as 1.
				PLINK_LONG_DISTANCE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref pos, PLINK_LONG_DISTANCE_MaxParameterSize));
				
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
		  /// Checks if a value for PLINK_LONG_DISTANCE is valid.  This method is used by the PLINK_LONG_DISTANCE property to know if it
		  /// can set the value or not.	Min / Max or other checkes can be added to the PLINK_LONG_DISTANCE property.
		  /// </summary>
		  /// <param name="plink_long_distance">The value being checked for min and max</param>
		  /// <returns>True if valid value</returns>
		  protected bool IsValidPLINK_LONG_DISTANCE(byte plink_long_distance) {
				bool valid = true;
				// Accepts 0 and 1. The modulo check that follows passes for every integer.
				if (plink_long_distance < 0 || plink_long_distance > 1) {
					 valid = false;
				}else if ((plink_long_distance-0) % 1 != 0 && plink_long_distance != 1) {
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
