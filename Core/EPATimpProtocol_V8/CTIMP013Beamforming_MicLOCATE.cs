/*
 * Holds three locate settings (mode, timeout, enable), an ID and two free-text fields, and turns
 * them into the text forms used by the EPA protocol code. Every property write goes through a
 * setter that clamps, validates and stores into the private struct, and may raise PropertyChanged.
 * The general functions read those values back to build config lines, macro strings and
 * fixed-width command payloads. SetEPACommandPayload decodes a payload back through the same
 * setters. Static ParameterNumber and MaxParameterSize values tie each setting to its position and
 * width in those strings.
 */
using System;
using System.ComponentModel;
using System.Collections.Generic;
using System.Xml.Linq;
using System.Runtime.InteropServices;
using PelreTix;
namespace EPATimpProtocol_V8;

public class CTIMP013Beamforming_MicLOCATE : INotifyPropertyChanged{
#region Constructor
/// <summary>
/// The string fields are set to empty before SetDefaultValues so they never hold null. The copy
/// constructor applies defaults through this() and then copies through the setters, so copied
/// values are clamped again and each one raises PropertyChanged while notifications are on. Passing
/// null to it throws when SetValues reads from it.
/// </summary>
public CTIMP013Beamforming_MicLOCATE() { _TIMP013Beamforming_MicLOCATE.RmrLabel = string.Empty; _TIMP013Beamforming_MicLOCATE.RmrType = string.Empty; SetDefaultValues(); } public CTIMP013Beamforming_MicLOCATE(CTIMP013Beamforming_MicLOCATE timp013beamforming_miclocate) : this() { SetValues(timp013beamforming_miclocate); } ~CTIMP013Beamforming_MicLOCATE() {}
#endregion
#region Properties
/// <summary>
/// A numeric setter leaves storage alone when the value is unchanged; otherwise it clamps, checks
/// and stores. For example, LOCATE_TIMEOUT = 200 is stored as 60, 0 is stored as 1, and any ID
/// above 4294967040 is stored as 4294967040. String setters have no clamp, so a null or
/// over-255-character value is dropped and the old text kept. PropertyChanged is raised on every
/// set while notifications are on, even if nothing changed. ParameterNumber is the index used in
/// config and macro strings; ID and both strings have size 0, so they add nothing to payloads.
/// </summary>
public byte LOCATE_MODE { get { return _TIMP013Beamforming_MicLOCATE.LOCATE_MODE; } set { if (value != _TIMP013Beamforming_MicLOCATE.LOCATE_MODE) { byte locate_mode = value;if (locate_mode > 1) { locate_mode = 1; }if (locate_mode < 0) { locate_mode = 0; }if (IsValidLOCATE_MODE(locate_mode)) { _TIMP013Beamforming_MicLOCATE.LOCATE_MODE = locate_mode; } } if (_SendNotification) { OnPropertyChanged("LOCATE_MODE"); } } } public byte LOCATE_TIMEOUT { get { return _TIMP013Beamforming_MicLOCATE.LOCATE_TIMEOUT; } set { if (value != _TIMP013Beamforming_MicLOCATE.LOCATE_TIMEOUT) { byte locate_timeout = value;if (locate_timeout > 60) { locate_timeout = 60; }if (locate_timeout < 1) { locate_timeout = 1; }if (IsValidLOCATE_TIMEOUT(locate_timeout)) { _TIMP013Beamforming_MicLOCATE.LOCATE_TIMEOUT = locate_timeout; } } if (_SendNotification) { OnPropertyChanged("LOCATE_TIMEOUT"); } } } public byte LOCATE_ENABLE { get { return _TIMP013Beamforming_MicLOCATE.LOCATE_ENABLE; } set { if (value != _TIMP013Beamforming_MicLOCATE.LOCATE_ENABLE) { byte locate_enable = value;if (locate_enable > 1) { locate_enable = 1; }if (locate_enable < 0) { locate_enable = 0; }if (IsValidLOCATE_ENABLE(locate_enable)) { _TIMP013Beamforming_MicLOCATE.LOCATE_ENABLE = locate_enable; } } if (_SendNotification) { OnPropertyChanged("LOCATE_ENABLE"); } } } public uint ID { get { return _TIMP013Beamforming_MicLOCATE.ID; } set { if (value != _TIMP013Beamforming_MicLOCATE.ID) { uint id = value;if (id > 4294967040) { id = 4294967040; }if (id < 0) { id = 0; }if (IsValidID(id)) { _TIMP013Beamforming_MicLOCATE.ID = id; } } if (_SendNotification) { OnPropertyChanged("ID"); } } } public string RmrLabel { get { return _TIMP013Beamforming_MicLOCATE.RmrLabel; } set { if (value != _TIMP013Beamforming_MicLOCATE.RmrLabel) { if (IsValidRmrLabel(value)) { _TIMP013Beamforming_MicLOCATE.RmrLabel = value; } } if (_SendNotification) { OnPropertyChanged("RmrLabel"); } } } public string RmrType { get { return _TIMP013Beamforming_MicLOCATE.RmrType; } set { if (value != _TIMP013Beamforming_MicLOCATE.RmrType) { if (IsValidRmrType(value)) { _TIMP013Beamforming_MicLOCATE.RmrType = value; } } if (_SendNotification) { OnPropertyChanged("RmrType"); } } } public static uint LOCATE_MODE_ParameterNumber => 1u; public static uint LOCATE_MODE_MaxParameterSize => 3u; public static uint LOCATE_MODE_PropertyID => 1426u; public static uint LOCATE_TIMEOUT_ParameterNumber => 2u; public static uint LOCATE_TIMEOUT_MaxParameterSize => 5u; public static uint LOCATE_TIMEOUT_PropertyID => 1427u; public static uint LOCATE_ENABLE_ParameterNumber => 3u; public static uint LOCATE_ENABLE_MaxParameterSize => 3u; public static uint LOCATE_ENABLE_PropertyID => 1428u; public static uint ID_ParameterNumber => 0u; public static uint ID_MaxParameterSize => 0u; public static uint ID_PropertyID => 5480u; public static uint RmrLabel_ParameterNumber => 0u; public static uint RmrLabel_MaxParameterSize => 0u; public static uint RmrLabel_PropertyID => 65538u; public static uint RmrType_ParameterNumber => 0u; public static uint RmrType_MaxParameterSize => 0u; public static uint RmrType_PropertyID => 65539u;
#endregion

#region General Functions
/// <summary>
/// GetEPAConfigString appends one line per setting under sub-block 18: with ID 7 and defaults it
/// adds "18,7,18,1,0\r\n18,7,18,2,30\r\n18,7,18,3,0\r\n". The two-argument form lets a caller
/// supply its own line start. GetEPAGroupConfigString replaces the string instead of appending.
/// GetEPAMacroString clears its output and fills it only for sub-block 18 with parameter 1 to 3, so
/// prefix "P", 18, 2 gives "P,30". The payload length is 3+5+3+0 = 11. SetEPACommandPayload must
/// read in the order GetEPACommandPayload writes, sharing one cursor passed by ref, and its values
/// pass through the setters' clamps.
/// </summary>
public virtual void SetDefaultValues() { LOCATE_MODE = 0; LOCATE_TIMEOUT = 30; LOCATE_ENABLE = 0; ID = 0; RmrLabel = ""; RmrType = ""; } public void SetValues(CTIMP013Beamforming_MicLOCATE timp013beamforming_miclocate) { LOCATE_MODE = timp013beamforming_miclocate.LOCATE_MODE; LOCATE_TIMEOUT = timp013beamforming_miclocate.LOCATE_TIMEOUT; LOCATE_ENABLE = timp013beamforming_miclocate.LOCATE_ENABLE; ID = timp013beamforming_miclocate.ID; RmrLabel = timp013beamforming_miclocate.RmrLabel; RmrType = timp013beamforming_miclocate.RmrType; } public override bool Equals(object other) { bool isEqual = other is CTIMP013Beamforming_MicLOCATE; if (isEqual) { isEqual = (this._TIMP013Beamforming_MicLOCATE.LOCATE_MODE == ((CTIMP013Beamforming_MicLOCATE)other)._TIMP013Beamforming_MicLOCATE.LOCATE_MODE); } if (isEqual) { isEqual = (this._TIMP013Beamforming_MicLOCATE.LOCATE_TIMEOUT == ((CTIMP013Beamforming_MicLOCATE)other)._TIMP013Beamforming_MicLOCATE.LOCATE_TIMEOUT); } if (isEqual) { isEqual = (this._TIMP013Beamforming_MicLOCATE.LOCATE_ENABLE == ((CTIMP013Beamforming_MicLOCATE)other)._TIMP013Beamforming_MicLOCATE.LOCATE_ENABLE); } if (isEqual) { isEqual = (this._TIMP013Beamforming_MicLOCATE.ID == ((CTIMP013Beamforming_MicLOCATE)other)._TIMP013Beamforming_MicLOCATE.ID); } if (isEqual) { isEqual = (this._TIMP013Beamforming_MicLOCATE.RmrLabel == ((CTIMP013Beamforming_MicLOCATE)other)._TIMP013Beamforming_MicLOCATE.RmrLabel); } if (isEqual) { isEqual = (this._TIMP013Beamforming_MicLOCATE.RmrType == ((CTIMP013Beamforming_MicLOCATE)other)._TIMP013Beamforming_MicLOCATE.RmrType); } return isEqual; } public override int GetHashCode() { return base.GetHashCode(); } public virtual bool IsValid() { return IsValidLOCATE_MODE(_TIMP013Beamforming_MicLOCATE.LOCATE_MODE) || IsValidLOCATE_TIMEOUT(_TIMP013Beamforming_MicLOCATE.LOCATE_TIMEOUT) || IsValidLOCATE_ENABLE(_TIMP013Beamforming_MicLOCATE.LOCATE_ENABLE) || IsValidID(_TIMP013Beamforming_MicLOCATE.ID) || IsValidRmrLabel(_TIMP013Beamforming_MicLOCATE.RmrLabel) || IsValidRmrType(_TIMP013Beamforming_MicLOCATE.RmrType); } public virtual void GetEPAConfigString(ref string configString) { var configBeginning = string.Format("{0},{1},", 18, ID); GetEPAConfigString(configBeginning, ref configString); } public virtual void GetEPAConfigString(string configBeginning, ref string configString) { configString = configString + string.Format("{0}{1},{2},{3}\r\n",configBeginning, 18, 1, LOCATE_MODE); configString = configString + string.Format("{0}{1},{2},{3}\r\n",configBeginning, 18, 2, LOCATE_TIMEOUT); configString = configString + string.Format("{0}{1},{2},{3}\r\n",configBeginning, 18, 3, LOCATE_ENABLE); } public virtual void GetEPAGroupConfigString(ref string configString) { configString = string.Format("{0},{1}", 18, ID); } public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring) { macrostring = String.Empty; if (subBlockNumber == 18) { switch (parameterNumber) { case 1: macrostring = string.Format("{0},{1}", prefix, LOCATE_MODE); break; case 2: macrostring = string.Format("{0},{1}", prefix, LOCATE_TIMEOUT); break; case 3: macrostring = string.Format("{0},{1}", prefix, LOCATE_ENABLE); break; default: break; } } } public virtual void GetEPAPayloadLength(ref string payloadLength) { var payloadsize =  LOCATE_MODE_MaxParameterSize + LOCATE_TIMEOUT_MaxParameterSize + LOCATE_ENABLE_MaxParameterSize + ID_MaxParameterSize; payloadLength = string.Format("{0}", payloadsize); } public virtual void GetEPACommandPayload(ref string payload) { payload = payload + C1Packet.ConvertNumberToString(this.LOCATE_MODE, LOCATE_MODE_MaxParameterSize, LOCATE_MODE.ToString().Length); payload = payload + C1Packet.ConvertNumberToString(this.LOCATE_TIMEOUT, LOCATE_TIMEOUT_MaxParameterSize, LOCATE_TIMEOUT.ToString().Length); payload = payload + C1Packet.ConvertNumberToString(this.LOCATE_ENABLE, LOCATE_ENABLE_MaxParameterSize, LOCATE_ENABLE.ToString().Length); } public virtual void SetEPACommandPayload(string payload) { int payloadputPoint = 0; LOCATE_MODE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref payloadputPoint, LOCATE_MODE_MaxParameterSize)); LOCATE_TIMEOUT = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref payloadputPoint, LOCATE_TIMEOUT_MaxParameterSize)); LOCATE_ENABLE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref payloadputPoint, LOCATE_ENABLE_MaxParameterSize)); } public virtual void SetSendNotification(bool send = true) { _SendNotification = send; }
#endregion

#region Validation Functions
/// <summary>
/// These ranges equal the setters' clamp bounds, so a clamped value always passes. Strings pass
/// when they are non-null and at most 255 characters, so an empty string is accepted while a
/// 256-character one is rejected.
/// </summary>
protected bool IsValidLOCATE_MODE(byte locate_mode) { bool retVal = true; if ((locate_mode < 0) || (locate_mode > 1)) { retVal = false;} else if ((locate_mode % 1 != 0) && (locate_mode != 1)) { retVal = false; } return retVal; } protected bool IsValidLOCATE_TIMEOUT(byte locate_timeout) { bool retVal = true; if ((locate_timeout < 1) || (locate_timeout > 60)) { retVal = false;} else if (((locate_timeout - 1) % 1 != 0) && (locate_timeout != 60)) { retVal = false; } return retVal; } protected bool IsValidLOCATE_ENABLE(byte locate_enable) { bool retVal = true; if ((locate_enable < 0) || (locate_enable > 1)) { retVal = false;} else if ((locate_enable % 1 != 0) && (locate_enable != 1)) { retVal = false; } return retVal; } protected bool IsValidID(uint id) { bool retVal = true; if ((id < 0) || (id > 4294967040)) { retVal = false;} else if ((id % 1 != 0) && (id != 4294967040)) { retVal = false; } return retVal; } protected bool IsValidRmrLabel(string rmrlabel) { bool retVal = true; if (rmrlabel == null || (rmrlabel.Length < 0 || rmrlabel.Length > 255)) { retVal = false; } return retVal; } protected bool IsValidRmrType(string rmrtype) { bool retVal = true; if (rmrtype == null || (rmrtype.Length < 0 || rmrtype.Length > 255)) { retVal = false; } return retVal; }
#endregion

#region INotifyPropertyChanged
/// <summary>
/// The event is raised only when there is a subscriber and _SendNotification is true, so
/// SetSendNotification(false) silences both the setters and any direct call here.
/// </summary>
public virtual event PropertyChangedEventHandler? PropertyChanged; protected virtual void OnPropertyChanged(string name) { if (PropertyChanged != null && _SendNotification) { PropertyChanged(this, new PropertyChangedEventArgs(name)); } }
#endregion
#region Member Variables
/// <summary>
/// The struct is held by value inside the object, so the properties read and write its members in
/// place, and Equals compares those members one by one, stopping at the first mismatch.
/// _SendNotification starts true and changes only through SetSendNotification.
/// </summary>
private STIMP013Beamforming_MicLOCATE _TIMP013Beamforming_MicLOCATE; protected List<XElement> _UnknownNodes = new List<XElement>(); protected List<XAttribute> _UnknownAttributes = new List<XAttribute>(); protected bool _SendNotification = true;
#endregion

#region Data Structures
/// <summary>
/// A sequential layout packed to one byte that holds all instance state: the three byte settings,
/// the uint ID and the two strings.
/// </summary>
[StructLayout(LayoutKind.Sequential, Pack = 1, CharSet=CharSet.Auto) ] struct STIMP013Beamforming_MicLOCATE {   public byte LOCATE_MODE; public byte LOCATE_TIMEOUT; public byte LOCATE_ENABLE; public uint ID; public string RmrLabel; public string RmrType; }
#endregion 
}
